/*
 * Renders the insurer's contact block as a fixed stack of labels: a bold header over a rule, eight
 * address lines, and caption/value rows for telephone, fax, call centre and e-mail. Nothing shown
 * depends on the quote, because PopulateData only copies resource strings into the labels.
 * InitializeComponent must run first, since the labels are null until it creates them.
 */
using System;
using DataDynamics.ActiveReports;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_G
{
    /// <summary>
    /// G1 - Insurer's address: postal and physical address, telephone, fax, call centre and e-mail.
    /// </summary>
    public class G1_InsurersAddress : AbstractReport
    {
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.Line Line10;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        /// <summary>
        /// These fields are protected, so a derived class can reach and change these labels.
        /// </summary>
        protected Label lblHeader;
        protected Label Label1;
        protected Label Label2;
        protected Label Label3;
        protected Label Label4;
        protected Label Label5;
        protected Label Label6;
        protected Label Label7;
        protected Label Label8;
        /// <summary>
        /// Each caption (lbl) is 1 inch wide at 0.5 inches, and its value sits on the same row
        /// starting at 1.5 inches. The two call centre values share one row, each 3 inches wide, at
        /// 1.5 and 4.5 inches.
        /// </summary>
        protected Label lblTel;
        protected Label fldTel;
        protected Label lblFax;
        protected Label fldFax;
        protected Label lblCallCentre;
        protected Label fldCallCentre1;
        protected Label fldCallCentre2;
        protected Label fldEmail;

        public G1_InsurersAddress(Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
            // Runs after InitializeComponent, whose controls it fills.
            PopulateData();
        }

        #region ActiveReports Designer generated code

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(G1_InsurersAddress));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.Line10 = new DataDynamics.ActiveReports.Line();
            this.lblHeader = new DataDynamics.ActiveReports.Label();
            this.Label1 = new DataDynamics.ActiveReports.Label();
            this.Label2 = new DataDynamics.ActiveReports.Label();
            this.Label3 = new DataDynamics.ActiveReports.Label();
            this.Label4 = new DataDynamics.ActiveReports.Label();
            this.Label5 = new DataDynamics.ActiveReports.Label();
            this.Label6 = new DataDynamics.ActiveReports.Label();
            this.Label7 = new DataDynamics.ActiveReports.Label();
            this.Label8 = new DataDynamics.ActiveReports.Label();
            this.lblTel = new DataDynamics.ActiveReports.Label();
            this.fldTel = new DataDynamics.ActiveReports.Label();
            this.lblFax = new DataDynamics.ActiveReports.Label();
            this.fldFax = new DataDynamics.ActiveReports.Label();
            this.lblCallCentre = new DataDynamics.ActiveReports.Label();
            this.fldCallCentre1 = new DataDynamics.ActiveReports.Label();
            this.fldCallCentre2 = new DataDynamics.ActiveReports.Label();
            this.fldEmail = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCallCentre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCallCentre1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCallCentre2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label1,
            this.Label2,
            this.Label3,
            this.Label4,
            this.Label5,
            this.Label6,
            this.Label7,
            this.Label8,
            this.lblTel,
            this.fldTel,
            this.lblFax,
            this.fldFax,
            this.lblCallCentre,
            this.fldCallCentre1,
            this.fldCallCentre2,
            this.fldEmail});
            this.Detail.Height = 2.525F;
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
            // Label1
            // 
            this.Label1.Height = 0.1875F;
            this.Label1.HyperLink = null;
            this.Label1.Left = 0.5F;
            this.Label1.Name = "Label1";
            this.Label1.Text = null;
            this.Label1.Top = 0.0625F;
            this.Label1.Width = 7.0625F;
            // 
            // Label2
            // 
            this.Label2.Height = 0.1875F;
            this.Label2.HyperLink = null;
            this.Label2.Left = 0.5F;
            this.Label2.Name = "Label2";
            this.Label2.Text = null;
            this.Label2.Top = 0.2625F;
            this.Label2.Width = 7.0625F;
            // 
            // Label3
            // 
            this.Label3.Height = 0.1875F;
            this.Label3.HyperLink = null;
            this.Label3.Left = 0.5F;
            this.Label3.Name = "Label3";
            this.Label3.Text = null;
            this.Label3.Top = 0.4625F;
            this.Label3.Width = 7.0625F;
            // 
            // Label4
            // 
            this.Label4.Height = 0.1875F;
            this.Label4.HyperLink = null;
            this.Label4.Left = 0.5F;
            this.Label4.Name = "Label4";
            this.Label4.Text = null;
            this.Label4.Top = 0.6625F;
            this.Label4.Width = 7.0625F;
            // 
            // Label5
            // 
            this.Label5.Height = 0.1875F;
            this.Label5.HyperLink = null;
            this.Label5.Left = 0.5F;
            this.Label5.Name = "Label5";
            this.Label5.Text = null;
            this.Label5.Top = 0.8625F;
            this.Label5.Width = 7.0625F;
            // 
            // Label6
            // 
            this.Label6.Height = 0.1875F;
            this.Label6.HyperLink = null;
            this.Label6.Left = 0.5F;
            this.Label6.Name = "Label6";
            this.Label6.Text = null;
            this.Label6.Top = 1.0625F;
            this.Label6.Width = 7.0625F;
            // 
            // Label7
            // 
            this.Label7.Height = 0.1875F;
            this.Label7.HyperLink = null;
            this.Label7.Left = 0.5F;
            this.Label7.Name = "Label7";
            this.Label7.Text = null;
            this.Label7.Top = 1.2625F;
            this.Label7.Width = 7.0625F;
            // 
            // Label8
            // 
            this.Label8.Height = 0.1875F;
            this.Label8.HyperLink = null;
            this.Label8.Left = 0.5F;
            this.Label8.Name = "Label8";
            this.Label8.Text = null;
            this.Label8.Top = 1.4625F;
            this.Label8.Width = 7.0625F;
            // 
            // lblTel
            // 
            this.lblTel.Height = 0.1875F;
            this.lblTel.HyperLink = null;
            this.lblTel.Left = 0.5F;
            this.lblTel.Name = "lblTel";
            this.lblTel.Text = null;
            this.lblTel.Top = 1.6625F;
            this.lblTel.Width = 1F;
            // 
            // fldTel
            // 
            this.fldTel.Height = 0.1875F;
            this.fldTel.HyperLink = null;
            this.fldTel.Left = 1.5F;
            this.fldTel.Name = "fldTel";
            this.fldTel.Text = null;
            this.fldTel.Top = 1.6625F;
            this.fldTel.Width = 6.0625F;
            // 
            // lblFax
            // 
            this.lblFax.Height = 0.1875F;
            this.lblFax.HyperLink = null;
            this.lblFax.Left = 0.5F;
            this.lblFax.Name = "lblFax";
            this.lblFax.Text = null;
            this.lblFax.Top = 1.8625F;
            this.lblFax.Width = 1F;
            // 
            // fldFax
            // 
            this.fldFax.Height = 0.1875F;
            this.fldFax.HyperLink = null;
            this.fldFax.Left = 1.5F;
            this.fldFax.Name = "fldFax";
            this.fldFax.Text = null;
            this.fldFax.Top = 1.8625F;
            this.fldFax.Width = 6.0625F;
            // 
            // lblCallCentre
            // 
            this.lblCallCentre.Height = 0.1875F;
            this.lblCallCentre.HyperLink = null;
            this.lblCallCentre.Left = 0.5F;
            this.lblCallCentre.Name = "lblCallCentre";
            this.lblCallCentre.Text = null;
            this.lblCallCentre.Top = 2.0625F;
            this.lblCallCentre.Width = 1F;
            // 
            // fldCallCentre1
            // 
            this.fldCallCentre1.Height = 0.1875F;
            this.fldCallCentre1.HyperLink = null;
            this.fldCallCentre1.Left = 1.5F;
            this.fldCallCentre1.Name = "fldCallCentre1";
            this.fldCallCentre1.Text = null;
            this.fldCallCentre1.Top = 2.0625F;
            this.fldCallCentre1.Width = 3F;
            // 
            // fldCallCentre2
            // 
            this.fldCallCentre2.Height = 0.1875F;
            this.fldCallCentre2.HyperLink = null;
            this.fldCallCentre2.Left = 4.5F;
            this.fldCallCentre2.Name = "fldCallCentre2";
            this.fldCallCentre2.Text = null;
            this.fldCallCentre2.Top = 2.0625F;
            this.fldCallCentre2.Width = 3F;
            // 
            // fldEmail
            // 
            this.fldEmail.Height = 0.1875F;
            this.fldEmail.HyperLink = null;
            this.fldEmail.Left = 0.5F;
            this.fldEmail.Name = "fldEmail";
            this.fldEmail.Text = null;
            this.fldEmail.Top = 2.2625F;
            this.fldEmail.Width = 7.0625F;
            // 
            // G1_InsurersAddress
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
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCallCentre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCallCentre1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCallCentre2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        public override void PopulateData()
        {
            lblHeader.Text = ReportsRes.G1_Header;

            // Rows are 0.2 inches apart starting at 0.0625. The eight address lines therefore put
            // the telephone row at 0.0625 + 8 × 0.2 = 1.6625.
            Label1.Text = ReportsRes.G1_Company;
            Label2.Text = ReportsRes.G1_PO_Box;
            Label3.Text = ReportsRes.G1_Town;
            Label4.Text = ReportsRes.G1_PO_Box_Code;
            // Label5 onward is the physical address.
            Label5.Text = ReportsRes.G1_Campus;
            Label6.Text = ReportsRes.G1_Street;
            Label7.Text = ReportsRes.G1_Address;
            Label8.Text = ReportsRes.G1_PostalCode;
            lblTel.Text = ReportsRes.G1_Tel;
            fldTel.Text = ReportsRes.G1_TelephoneNb;
            lblFax.Text = ReportsRes.G1_Fax;
            fldFax.Text = ReportsRes.G1_FaxNb;
            lblCallCentre.Text = ReportsRes.G1_CallCentre;
            fldCallCentre1.Text = ReportsRes.G1_CallCentreTel1;
            fldCallCentre2.Text = ReportsRes.G1_CallCentreTel2;
            fldEmail.Text = ReportsRes.G1_EmailAddress;
        }
    }
}
