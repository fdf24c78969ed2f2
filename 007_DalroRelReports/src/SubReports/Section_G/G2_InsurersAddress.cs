/*
 * Builds a sub-report that prints an insurer's address from resource strings. The constructor
 * stores the quote, lays out a group header with a rule line, a heading and twelve stacked labels,
 * then calls PopulateData to replace each label's text with a ReportsRes value. The detail section
 * has zero height, so all visible content sits in the header. GroupKeepTogether.All keeps that
 * header together.
 */
using System.Collections.Generic;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_G
{
    /// <summary>
    /// Summary description for G2_InsurersAddress.
    /// </summary>
    public class G2_InsurersAddress : AbstractReport
    {
        private GroupHeader ghAddress;
        private Line Line10;
        private Label lblHeader;
        private Label Label1;
        private Label Label2;
        private Label Label3;
        private Label Label4;
        private Label Label5;
        private Label Label6;
        private Label Label7;
        private Label Label8;
        private Label Label9;
        private Label Label10;
        private Label Label11;
        private Label Label12;
        private Detail Detail;
        private GroupFooter gfAddress;

        /// <summary>
        /// InitializeComponent must run before PopulateData, because the label fields stay null
        /// until it creates them.
        /// </summary>
        public G2_InsurersAddress(Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
            PopulateData();
        }

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(G2_InsurersAddress));
            Detail = new Detail();
            ghAddress = new GroupHeader();
            Line10 = new Line();
            lblHeader = new Label();
            Label1 = new Label();
            Label2 = new Label();
            Label3 = new Label();
            Label4 = new Label();
            Label5 = new Label();
            Label6 = new Label();
            Label7 = new Label();
            Label8 = new Label();
            Label9 = new Label();
            Label10 = new Label();
            Label11 = new Label();
            Label12 = new Label();
            gfAddress = new GroupFooter();
            ((System.ComponentModel.ISupportInitialize)lblHeader).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Label1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Label2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Label3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Label4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Label5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Label6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Label7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Label8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Label9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Label10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Label11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Label12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // Detail
            Detail.CanShrink = true;
            Detail.ColumnSpacing = 0f;
            Detail.Height = 0f;
            Detail.KeepTogether = true;
            Detail.Name = "Detail";
            // ghAddress
            ghAddress.CanShrink = true;
            ghAddress.Controls.AddRange(new ARControl[] { Line10, lblHeader, Label1, Label2, Label3, Label4, Label5, Label6, Label7, Label8, Label9, Label10, Label11, Label12 });
            ghAddress.GroupKeepTogether = GroupKeepTogether.All;
            ghAddress.Height = 2.40625f;
            ghAddress.Name = "ghAddress";
            // Line10
            Line10.Height = 0f;
            Line10.Left = 0f;
            Line10.LineWeight = 1f;
            Line10.Name = "Line10";
            Line10.Top = 0f;
            Line10.Width = 7.5f;
            Line10.X1 = 0f;
            Line10.X2 = 7.5f;
            Line10.Y1 = 0f;
            Line10.Y2 = 0f;
            // lblHeader
            lblHeader.Height = 0.2055556f;
            lblHeader.HyperLink = null;
            lblHeader.Left = 0f;
            lblHeader.Name = "lblHeader";
            lblHeader.Style = "font-family: 'BaseNine'; font-weight: bold; vertical-align: middle";
            lblHeader.Text = "Insurer's address:";
            lblHeader.Top = 0.02430556f;
            lblHeader.Width = 7.061806f;
            // Label1
            Label1.Height = 0.1770833f;
            Label1.HyperLink = null;
            Label1.Left = 0.5f;
            Label1.Name = "Label1";
            Label1.Style = "";
            Label1.Text = "Example Insurance Company ";
            Label1.Top = 0.25f;
            Label1.Width = 6.46875f;
            // Label2
            Label2.Height = 0.1770833f;
            Label2.HyperLink = null;
            Label2.Left = 0.5f;
            Label2.Name = "Label2";
            Label2.Style = "";
            Label2.Text = "Label2";
            Label2.Top = 0.4166667f;
            Label2.Width = 6.479167f;
            // Label3
            Label3.Height = 0.1805556f;
            Label3.HyperLink = null;
            Label3.Left = 0.5f;
            Label3.Name = "Label3";
            Label3.Style = "";
            Label3.Text = "Label3";
            Label3.Top = 0.5923611f;
            Label3.Width = 6.479167f;
            // Label4
            Label4.Height = 0.1805556f;
            Label4.HyperLink = null;
            Label4.Left = 0.5f;
            Label4.Name = "Label4";
            Label4.Style = "";
            Label4.Text = "Label4";
            Label4.Top = 0.7645833f;
            Label4.Width = 6.479167f;
            // Label5
            Label5.Height = 0.1805556f;
            Label5.HyperLink = null;
            Label5.Left = 0.5f;
            Label5.Name = "Label5";
            Label5.Style = "";
            Label5.Text = "Label5";
            Label5.Top = 0.9451389f;
            Label5.Width = 6.479167f;
            // Label6
            Label6.Height = 0.1798611f;
            Label6.HyperLink = null;
            Label6.Left = 0.5f;
            Label6.Name = "Label6";
            Label6.Style = "";
            Label6.Text = "Label6";
            Label6.Top = 1.125694f;
            Label6.Width = 6.479167f;
            // Label7
            Label7.Height = 0.1881944f;
            Label7.HyperLink = null;
            Label7.Left = 0.5f;
            Label7.Name = "Label7";
            Label7.Style = "";
            Label7.Text = "Label7";
            Label7.Top = 1.289583f;
            Label7.Width = 6.479167f;
            // Label8
            Label8.Height = 0.1645833f;
            Label8.HyperLink = null;
            Label8.Left = 0.5f;
            Label8.Name = "Label8";
            Label8.Style = "";
            Label8.Text = "Label8";
            Label8.Top = 1.477778f;
            Label8.Width = 6.479167f;
            // Label9
            Label9.Height = 0.1881944f;
            Label9.HyperLink = null;
            Label9.Left = 0.5f;
            Label9.Name = "Label9";
            Label9.Style = "";
            Label9.Text = null;
            Label9.Top = 1.642361f;
            Label9.Width = 6.479167f;
            // Label10
            Label10.Height = 0.1805556f;
            Label10.HyperLink = null;
            Label10.Left = 0.5f;
            Label10.Name = "Label10";
            Label10.Style = "";
            Label10.Text = null;
            Label10.Top = 1.830556f;
            Label10.Width = 6.479167f;
            // Label11
            Label11.Height = 0.1805556f;
            Label11.HyperLink = null;
            Label11.Left = 0.5f;
            Label11.Name = "Label11";
            Label11.Style = "";
            Label11.Text = "Label 11";
            Label11.Top = 2.011111f;
            Label11.Width = 6.479167f;
            // Label12
            Label12.Height = 0.1805556f;
            Label12.HyperLink = null;
            Label12.Left = 0.5f;
            Label12.Name = "Label12";
            Label12.Style = "";
            Label12.Text = "";
            Label12.Top = 2.198f;
            Label12.Width = 6.479167f;
            // gfAddress
            gfAddress.Height = 0.125f;
            gfAddress.KeepTogether = true;
            gfAddress.Name = "gfAddress";
            // report
            MasterReport = false;
            PageSettings.PaperHeight = 11.69f;
            PageSettings.PaperWidth = 8.27f;
            PrintWidth = 8.5f;
            Sections.Add(ghAddress);
            Sections.Add(Detail);
            Sections.Add(gfAddress);
            StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)lblHeader).EndInit();
            ((System.ComponentModel.ISupportInitialize)Label1).EndInit();
            ((System.ComponentModel.ISupportInitialize)Label2).EndInit();
            ((System.ComponentModel.ISupportInitialize)Label3).EndInit();
            ((System.ComponentModel.ISupportInitialize)Label4).EndInit();
            ((System.ComponentModel.ISupportInitialize)Label5).EndInit();
            ((System.ComponentModel.ISupportInitialize)Label6).EndInit();
            ((System.ComponentModel.ISupportInitialize)Label7).EndInit();
            ((System.ComponentModel.ISupportInitialize)Label8).EndInit();
            ((System.ComponentModel.ISupportInitialize)Label9).EndInit();
            ((System.ComponentModel.ISupportInitialize)Label10).EndInit();
            ((System.ComponentModel.ISupportInitialize)Label11).EndInit();
            ((System.ComponentModel.ISupportInitialize)Label12).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        public override void PopulateData()
        {
            lblHeader.Text = ReportsRes.G2_Header;

            Label1.Text = ReportsRes.G2_Company;
            Label2.Text = ReportsRes.G2_Private_Bag;
            Label3.Text = ReportsRes.G2_Town;
            Label4.Text = ReportsRes.G2_Country;

            // A second address block starts here. Label8 and Label9 reuse the G2_Town and
            // G2_Country strings already shown in Label3 and Label4.
            Label5.Text = ReportsRes.G2_Plot;
            Label6.Text = ReportsRes.G2_Tower;
            Label7.Text = ReportsRes.G2_Building;
            Label8.Text = ReportsRes.G2_Town;
            Label9.Text = ReportsRes.G2_Country;
            Label10.Text = ReportsRes.G2_TelephoneNb;
            Label11.Text = ReportsRes.G2_FaxNb;
            Label12.Text = ReportsRes.G2_Website;
        }
    }
}
