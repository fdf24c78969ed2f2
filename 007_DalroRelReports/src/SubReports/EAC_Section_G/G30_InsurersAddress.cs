/*
 * Prints a bold header over a rule, then twenty stacked text fields: address lines followed by
 * contact, telephone and fax. All the text comes from fixed resource strings. The constructor
 * stores the quote, lays out the controls and then fills them, so every field exists before
 * PopulateData sets its text.
 */
using System;
using DataDynamics.ActiveReports;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.EAC_Section_G
{
    /// <summary>
    /// G30 - Insurer's address: the address lines, then contact, telephone and fax.
    /// </summary>
    public class G30_InsurersAddress : AbstractReport
    {
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.Line Line10;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        private Label lblHeader;
        private TextBox fldLn2;
        private TextBox fldLn2_2;
        private TextBox fldLn2_5;
        private TextBox fldLn3;
        private TextBox fldLn4;
        private TextBox fldLn5;
        private TextBox fldLn5_2;
        private TextBox fldLn5_5;
        private TextBox fldLn6;
        private TextBox fldLn7;
        private TextBox fldLn8;
        private TextBox fldLn9;
        private TextBox fldLn9_2;
        private TextBox fldLn10;
        private TextBox fldLn11;
        private TextBox fldLn12;
        private TextBox fldLn14;
        private TextBox fldContact;
        private TextBox fldTelephone;
        private TextBox fldFax;

        public G30_InsurersAddress(Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
            // Runs after InitializeComponent, whose controls it fills.
            PopulateData();
        }

        #region ActiveReports Designer generated code

        /// <summary>
        /// Places the twenty fields in one column, each at left 0.5, 0.1875 high and 0.2 below the
        /// one before. fldLn2 starts at top 0.0625 and fldFax at 0.0625 + 19 × 0.2 = 3.8625, so the
        /// last field ends at 4.05, inside the 4.125 detail band. CanGrow lets a field take more
        /// than 0.1875 for long text.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(G30_InsurersAddress));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.Line10 = new DataDynamics.ActiveReports.Line();
            this.lblHeader = new DataDynamics.ActiveReports.Label();
            this.fldLn2 = new DataDynamics.ActiveReports.TextBox();
            this.fldLn2_2 = new DataDynamics.ActiveReports.TextBox();
            this.fldLn2_5 = new DataDynamics.ActiveReports.TextBox();
            this.fldLn3 = new DataDynamics.ActiveReports.TextBox();
            this.fldLn4 = new DataDynamics.ActiveReports.TextBox();
            this.fldLn5 = new DataDynamics.ActiveReports.TextBox();
            this.fldLn5_2 = new DataDynamics.ActiveReports.TextBox();
            this.fldLn5_5 = new DataDynamics.ActiveReports.TextBox();
            this.fldLn6 = new DataDynamics.ActiveReports.TextBox();
            this.fldLn7 = new DataDynamics.ActiveReports.TextBox();
            this.fldLn8 = new DataDynamics.ActiveReports.TextBox();
            this.fldLn9 = new DataDynamics.ActiveReports.TextBox();
            this.fldLn9_2 = new DataDynamics.ActiveReports.TextBox();
            this.fldLn10 = new DataDynamics.ActiveReports.TextBox();
            this.fldLn11 = new DataDynamics.ActiveReports.TextBox();
            this.fldLn12 = new DataDynamics.ActiveReports.TextBox();
            this.fldLn14 = new DataDynamics.ActiveReports.TextBox();
            this.fldContact = new DataDynamics.ActiveReports.TextBox();
            this.fldTelephone = new DataDynamics.ActiveReports.TextBox();
            this.fldFax = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn2_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn2_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn5_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn5_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn9_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTelephone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldLn2,
            this.fldLn2_2,
            this.fldLn2_5,
            this.fldLn3,
            this.fldLn4,
            this.fldLn5,
            this.fldLn5_2,
            this.fldLn5_5,
            this.fldLn6,
            this.fldLn7,
            this.fldLn8,
            this.fldLn9,
            this.fldLn9_2,
            this.fldLn10,
            this.fldLn11,
            this.fldLn12,
            this.fldLn14,
            this.fldContact,
            this.fldTelephone,
            this.fldFax});
            this.Detail.Height = 4.125F;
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
            // fldLn2
            // 
            this.fldLn2.CanGrow = true;
            this.fldLn2.Height = 0.1875F;
            this.fldLn2.Left = 0.5F;
            this.fldLn2.Name = "fldLn2";
            this.fldLn2.Text = null;
            this.fldLn2.Top = 0.0625F;
            this.fldLn2.Width = 7.0625F;
            // 
            // fldLn2_2
            // 
            this.fldLn2_2.CanGrow = true;
            this.fldLn2_2.Height = 0.1875F;
            this.fldLn2_2.Left = 0.5F;
            this.fldLn2_2.Name = "fldLn2_2";
            this.fldLn2_2.Text = null;
            this.fldLn2_2.Top = 0.2625F;
            this.fldLn2_2.Width = 7.0625F;
            // 
            // fldLn2_5
            // 
            this.fldLn2_5.CanGrow = true;
            this.fldLn2_5.Height = 0.1875F;
            this.fldLn2_5.Left = 0.5F;
            this.fldLn2_5.Name = "fldLn2_5";
            this.fldLn2_5.Text = null;
            this.fldLn2_5.Top = 0.4625F;
            this.fldLn2_5.Width = 7.0625F;
            // 
            // fldLn3
            // 
            this.fldLn3.CanGrow = true;
            this.fldLn3.Height = 0.1875F;
            this.fldLn3.Left = 0.5F;
            this.fldLn3.Name = "fldLn3";
            this.fldLn3.Text = null;
            this.fldLn3.Top = 0.6625F;
            this.fldLn3.Width = 7.0625F;
            // 
            // fldLn4
            // 
            this.fldLn4.CanGrow = true;
            this.fldLn4.Height = 0.1875F;
            this.fldLn4.Left = 0.5F;
            this.fldLn4.Name = "fldLn4";
            this.fldLn4.Text = null;
            this.fldLn4.Top = 0.8625F;
            this.fldLn4.Width = 7.0625F;
            // 
            // fldLn5
            // 
            this.fldLn5.CanGrow = true;
            this.fldLn5.Height = 0.1875F;
            this.fldLn5.Left = 0.5F;
            this.fldLn5.Name = "fldLn5";
            this.fldLn5.Text = null;
            this.fldLn5.Top = 1.0625F;
            this.fldLn5.Width = 7.0625F;
            // 
            // fldLn5_2
            // 
            this.fldLn5_2.CanGrow = true;
            this.fldLn5_2.Height = 0.1875F;
            this.fldLn5_2.Left = 0.5F;
            this.fldLn5_2.Name = "fldLn5_2";
            this.fldLn5_2.Text = null;
            this.fldLn5_2.Top = 1.2625F;
            this.fldLn5_2.Width = 7.0625F;
            // 
            // fldLn5_5
            // 
            this.fldLn5_5.CanGrow = true;
            this.fldLn5_5.Height = 0.1875F;
            this.fldLn5_5.Left = 0.5F;
            this.fldLn5_5.Name = "fldLn5_5";
            this.fldLn5_5.Text = null;
            this.fldLn5_5.Top = 1.4625F;
            this.fldLn5_5.Width = 7.0625F;
            // 
            // fldLn6
            // 
            this.fldLn6.CanGrow = true;
            this.fldLn6.Height = 0.1875F;
            this.fldLn6.Left = 0.5F;
            this.fldLn6.Name = "fldLn6";
            this.fldLn6.Text = null;
            this.fldLn6.Top = 1.6625F;
            this.fldLn6.Width = 7.0625F;
            // 
            // fldLn7
            // 
            this.fldLn7.CanGrow = true;
            this.fldLn7.Height = 0.1875F;
            this.fldLn7.Left = 0.5F;
            this.fldLn7.Name = "fldLn7";
            this.fldLn7.Text = null;
            this.fldLn7.Top = 1.8625F;
            this.fldLn7.Width = 7.0625F;
            // 
            // fldLn8
            // 
            this.fldLn8.CanGrow = true;
            this.fldLn8.Height = 0.1875F;
            this.fldLn8.Left = 0.5F;
            this.fldLn8.Name = "fldLn8";
            this.fldLn8.Text = null;
            this.fldLn8.Top = 2.0625F;
            this.fldLn8.Width = 7.0625F;
            // 
            // fldLn9
            // 
            this.fldLn9.CanGrow = true;
            this.fldLn9.Height = 0.1875F;
            this.fldLn9.Left = 0.5F;
            this.fldLn9.Name = "fldLn9";
            this.fldLn9.Text = null;
            this.fldLn9.Top = 2.2625F;
            this.fldLn9.Width = 7.0625F;
            // 
            // fldLn9_2
            // 
            this.fldLn9_2.CanGrow = true;
            this.fldLn9_2.Height = 0.1875F;
            this.fldLn9_2.Left = 0.5F;
            this.fldLn9_2.Name = "fldLn9_2";
            this.fldLn9_2.Text = null;
            this.fldLn9_2.Top = 2.4625F;
            this.fldLn9_2.Width = 7.0625F;
            // 
            // fldLn10
            // 
            this.fldLn10.CanGrow = true;
            this.fldLn10.Height = 0.1875F;
            this.fldLn10.Left = 0.5F;
            this.fldLn10.Name = "fldLn10";
            this.fldLn10.Text = null;
            this.fldLn10.Top = 2.6625F;
            this.fldLn10.Width = 7.0625F;
            // 
            // fldLn11
            // 
            this.fldLn11.CanGrow = true;
            this.fldLn11.Height = 0.1875F;
            this.fldLn11.Left = 0.5F;
            this.fldLn11.Name = "fldLn11";
            this.fldLn11.Text = null;
            this.fldLn11.Top = 2.8625F;
            this.fldLn11.Width = 7.0625F;
            // 
            // fldLn12
            // 
            this.fldLn12.CanGrow = true;
            this.fldLn12.Height = 0.1875F;
            this.fldLn12.Left = 0.5F;
            this.fldLn12.Name = "fldLn12";
            this.fldLn12.Text = null;
            this.fldLn12.Top = 3.0625F;
            this.fldLn12.Width = 7.0625F;
            // 
            // fldLn14
            // 
            this.fldLn14.CanGrow = true;
            this.fldLn14.Height = 0.1875F;
            this.fldLn14.Left = 0.5F;
            this.fldLn14.Name = "fldLn14";
            this.fldLn14.Text = null;
            this.fldLn14.Top = 3.2625F;
            this.fldLn14.Width = 7.0625F;
            // 
            // fldContact
            // 
            this.fldContact.CanGrow = true;
            this.fldContact.Height = 0.1875F;
            this.fldContact.Left = 0.5F;
            this.fldContact.Name = "fldContact";
            this.fldContact.Text = null;
            this.fldContact.Top = 3.4625F;
            this.fldContact.Width = 7.0625F;
            // 
            // fldTelephone
            // 
            this.fldTelephone.CanGrow = true;
            this.fldTelephone.Height = 0.1875F;
            this.fldTelephone.Left = 0.5F;
            this.fldTelephone.Name = "fldTelephone";
            this.fldTelephone.Text = null;
            this.fldTelephone.Top = 3.6625F;
            this.fldTelephone.Width = 7.0625F;
            // 
            // fldFax
            // 
            this.fldFax.CanGrow = true;
            this.fldFax.Height = 0.1875F;
            this.fldFax.Left = 0.5F;
            this.fldFax.Name = "fldFax";
            this.fldFax.Text = null;
            this.fldFax.Top = 3.8625F;
            this.fldFax.Width = 7.0625F;
            // 
            // G30_InsurersAddress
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
            ((System.ComponentModel.ISupportInitialize)(this.fldLn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn2_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn2_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn5_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn5_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn9_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTelephone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        /// <summary>
        /// Sets each field from the resource of matching name, in layout order; none of these
        /// values depends on the quote.
        /// </summary>
        public override void PopulateData()
        {
            lblHeader.Text = ReportsRes.G30_Header;
            fldLn2.Text = ReportsRes.G30_Ln2;
            fldLn2_2.Text = ReportsRes.G30_Ln2_2;
            fldLn2_5.Text = ReportsRes.G30_Ln2_5;
            fldLn3.Text = ReportsRes.G30_Ln3;
            fldLn4.Text = ReportsRes.G30_Ln4;
            fldLn5.Text = ReportsRes.G30_Ln5;
            fldLn5_2.Text = ReportsRes.G30_Ln5_2;
            fldLn5_5.Text = ReportsRes.G30_Ln5_5;
            fldLn6.Text = ReportsRes.G30_Ln6;
            fldLn7.Text = ReportsRes.G30_Ln7;
            fldLn8.Text = ReportsRes.G30_Ln8;
            fldLn9.Text = ReportsRes.G30_Ln9;
            fldLn9_2.Text = ReportsRes.G30_Ln9_2;
            fldLn10.Text = ReportsRes.G30_Ln10;
            fldLn11.Text = ReportsRes.G30_Ln11;
            fldLn12.Text = ReportsRes.G30_Ln12;
            fldLn14.Text = ReportsRes.G30_Ln14;
            fldContact.Text = ReportsRes.G30_Contact;
            fldTelephone.Text = ReportsRes.G30_Telephone;
            fldFax.Text = ReportsRes.G30_Fax;
        }
    }
}
