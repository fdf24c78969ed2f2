/*
 * Builds an ActiveReports subreport for a quote: a table of early termination charges by year,
 * with a header, column labels, a fixed grid of detail rows and note lines in a footer. The
 * constructor stores the quote, annexure number and section, lays out every control through
 * InitializeComponent, then calls PopulateData to set texts and visibility from the quote and
 * resource strings. The third column of values and its heading stay hidden unless the section is
 * 6. The heading wording and the note lines depend on the package group, package and frequency
 * codes, and on a derived age.
 */
using DataDynamics.ActiveReports;
using DalroRel.Reports.Model;
using System;

namespace DalroRel.Reports.SubReports.Section_P
{
    public class P15_6_To_8_SOIEarlyTerminationCharges : AbstractReport
    {
        private int m_annexureNb;
        private int m_section = -1;
        private DataDynamics.ActiveReports.TextBox txtNoteSOI2;
        private DataDynamics.ActiveReports.TextBox txtNoteSOI3;
        private Label lblFullSurrenderSOI;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox fldValueSOI18;
        private TextBox textBox4;
        private TextBox textBox5;
        private TextBox fldValueSOI16;
        private TextBox textBox7;
        private TextBox textBox8;
        private TextBox fldValueSOI14;
        private TextBox textBox10;
        private TextBox textBox11;
        private TextBox fldValueSOI12;
        private TextBox textBox13;
        private TextBox textBox14;
        private TextBox fldValueSOI11;
        private TextBox textBox16;
        private TextBox textBox17;
        private TextBox fldValueSOI10;
        private TextBox textBox19;
        private TextBox textBox20;
        private TextBox fldValueSOI9;
        private TextBox textBox22;
        private TextBox textBox23;
        private TextBox fldValueSOI8;
        private TextBox textBox25;
        private TextBox textBox26;
        private TextBox textBox27;
        private TextBox textBox28;
        private TextBox textBox29;
        private TextBox fldValueSOI6;
        private TextBox textBox34;
        private TextBox fldValueSOI7;
        private TextBox textBox31;
        private TextBox textBox32;
        private TextBox fldValueSOI5;
        private TextBox fldYear;
        private TextBox fldValue1;
        private TextBox fldValueSOI20;
        private GroupHeader ghHeaderSOI;
        private Line Line1;
        private TextBox fldAnnexure;
        private TextBox lblMainHeaderSOI;
        private Label lblSubHeaderSOI;
        private GroupHeader ghValueHeaderSOI;
        private Label lblYearSOI;
        private Label lblEarlyMaturitySOI;
        private Detail DetailSOI;
        private GroupFooter gfNoteSOI;
        private TextBox txtNoteSOI;
        private GroupFooter GroupFooter1;

        public P15_6_To_8_SOIEarlyTerminationCharges(Quote quote, int annexureNb, int section)
        {
            this.CurrentQuote = quote;
            m_annexureNb = annexureNb;
            m_section = section;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // PopulateData must follow InitializeComponent, because it writes to controls that
            // exist only once the layout has created them.
            PopulateData();
        }

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P15_6_To_8_SOIEarlyTerminationCharges));
            this.DetailSOI = new DataDynamics.ActiveReports.Detail();
            this.fldYear = new DataDynamics.ActiveReports.TextBox();
            this.fldValue1 = new DataDynamics.ActiveReports.TextBox();
            this.fldValueSOI20 = new DataDynamics.ActiveReports.TextBox();
            this.textBox1 = new DataDynamics.ActiveReports.TextBox();
            this.textBox2 = new DataDynamics.ActiveReports.TextBox();
            this.fldValueSOI18 = new DataDynamics.ActiveReports.TextBox();
            this.textBox4 = new DataDynamics.ActiveReports.TextBox();
            this.textBox5 = new DataDynamics.ActiveReports.TextBox();
            this.fldValueSOI16 = new DataDynamics.ActiveReports.TextBox();
            this.textBox7 = new DataDynamics.ActiveReports.TextBox();
            this.textBox8 = new DataDynamics.ActiveReports.TextBox();
            this.fldValueSOI14 = new DataDynamics.ActiveReports.TextBox();
            this.textBox10 = new DataDynamics.ActiveReports.TextBox();
            this.textBox11 = new DataDynamics.ActiveReports.TextBox();
            this.fldValueSOI12 = new DataDynamics.ActiveReports.TextBox();
            this.textBox13 = new DataDynamics.ActiveReports.TextBox();
            this.textBox14 = new DataDynamics.ActiveReports.TextBox();
            this.fldValueSOI11 = new DataDynamics.ActiveReports.TextBox();
            this.textBox16 = new DataDynamics.ActiveReports.TextBox();
            this.textBox17 = new DataDynamics.ActiveReports.TextBox();
            this.fldValueSOI10 = new DataDynamics.ActiveReports.TextBox();
            this.textBox19 = new DataDynamics.ActiveReports.TextBox();
            this.textBox20 = new DataDynamics.ActiveReports.TextBox();
            this.fldValueSOI9 = new DataDynamics.ActiveReports.TextBox();
            this.textBox22 = new DataDynamics.ActiveReports.TextBox();
            this.textBox23 = new DataDynamics.ActiveReports.TextBox();
            this.fldValueSOI8 = new DataDynamics.ActiveReports.TextBox();
            this.textBox25 = new DataDynamics.ActiveReports.TextBox();
            this.textBox26 = new DataDynamics.ActiveReports.TextBox();
            this.textBox27 = new DataDynamics.ActiveReports.TextBox();
            this.textBox28 = new DataDynamics.ActiveReports.TextBox();
            this.textBox29 = new DataDynamics.ActiveReports.TextBox();
            this.fldValueSOI6 = new DataDynamics.ActiveReports.TextBox();
            this.textBox34 = new DataDynamics.ActiveReports.TextBox();
            this.fldValueSOI7 = new DataDynamics.ActiveReports.TextBox();
            this.textBox31 = new DataDynamics.ActiveReports.TextBox();
            this.textBox32 = new DataDynamics.ActiveReports.TextBox();
            this.fldValueSOI5 = new DataDynamics.ActiveReports.TextBox();
            this.ghHeaderSOI = new DataDynamics.ActiveReports.GroupHeader();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.fldAnnexure = new DataDynamics.ActiveReports.TextBox();
            this.lblMainHeaderSOI = new DataDynamics.ActiveReports.TextBox();
            this.lblSubHeaderSOI = new DataDynamics.ActiveReports.Label();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghValueHeaderSOI = new DataDynamics.ActiveReports.GroupHeader();
            this.lblYearSOI = new DataDynamics.ActiveReports.Label();
            this.lblEarlyMaturitySOI = new DataDynamics.ActiveReports.Label();
            this.lblFullSurrenderSOI = new DataDynamics.ActiveReports.Label();
            this.gfNoteSOI = new DataDynamics.ActiveReports.GroupFooter();
            this.txtNoteSOI = new DataDynamics.ActiveReports.TextBox();
            this.txtNoteSOI2 = new DataDynamics.ActiveReports.TextBox();
            this.txtNoteSOI3 = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.fldYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMainHeaderSOI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSubHeaderSOI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYearSOI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEarlyMaturitySOI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFullSurrenderSOI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoteSOI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoteSOI2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoteSOI3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // DetailSOI
            // 
            this.DetailSOI.ColumnSpacing = 0F;
            this.DetailSOI.Controls.AddRange((ARControl[])new ARControl[] {
            this.fldYear,
            this.fldValue1,
            this.fldValueSOI20,
            this.textBox1,
            this.textBox2,
            this.fldValueSOI18,
            this.textBox4,
            this.textBox5,
            this.fldValueSOI16,
            this.textBox7,
            this.textBox8,
            this.fldValueSOI14,
            this.textBox10,
            this.textBox11,
            this.fldValueSOI12,
            this.textBox13,
            this.textBox14,
            this.fldValueSOI11,
            this.textBox16,
            this.textBox17,
            this.fldValueSOI10,
            this.textBox19,
            this.textBox20,
            this.fldValueSOI9,
            this.textBox22,
            this.textBox23,
            this.fldValueSOI8,
            this.textBox25,
            this.textBox26,
            this.textBox27,
            this.textBox28,
            this.textBox29,
            this.fldValueSOI6,
            this.textBox34,
            this.fldValueSOI7,
            this.textBox31,
            this.textBox32,
            this.fldValueSOI5});
            this.DetailSOI.Height = 3.6875F;
            this.DetailSOI.Name = "DetailSOI";
            // 
            // fldYear
            // 
            this.fldYear.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYear.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYear.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYear.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYear.Height = 0.25F;
            this.fldYear.Left = 1.375F;
            this.fldYear.Name = "fldYear";
            this.fldYear.Style = "text-align: center; vertical-align: middle";
            this.fldYear.Text = "1 Jan 2018\r\n";
            this.fldYear.Top = 0F;
            this.fldYear.Width = 0.75F;
            // 
            // fldValue1
            // 
            this.fldValue1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValue1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValue1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValue1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValue1.Height = 0.25F;
            this.fldValue1.Left = 2.124F;
            this.fldValue1.Name = "fldValue1";
            this.fldValue1.Style = "text-align: center; vertical-align: middle";
            this.fldValue1.Text = "20%";
            this.fldValue1.Top = 0F;
            this.fldValue1.Width = 2.2F;
            // 
            // fldValueSOI20
            // 
            this.fldValueSOI20.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI20.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI20.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI20.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI20.Height = 0.25F;
            this.fldValueSOI20.Left = 4.323502F;
            this.fldValueSOI20.Name = "fldValueSOI20";
            this.fldValueSOI20.Style = "text-align: center; vertical-align: middle";
            this.fldValueSOI20.Text = "20%";
            this.fldValueSOI20.Top = 0F;
            this.fldValueSOI20.Visible = false;
            this.fldValueSOI20.Width = 1.754001F;
            // 
            // textBox1
            // 
            this.textBox1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.DataField = "Year";
            this.textBox1.Height = 0.25F;
            this.textBox1.Left = 1.375F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "text-align: center; vertical-align: middle";
            this.textBox1.Text = "1 Jan 2019";
            this.textBox1.Top = 0.25F;
            this.textBox1.Width = 0.75F;
            // 
            // textBox2
            // 
            this.textBox2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.DataField = "Value1";
            this.textBox2.Height = 0.25F;
            this.textBox2.Left = 2.1235F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = "text-align: center; vertical-align: middle";
            this.textBox2.Text = "18%";
            this.textBox2.Top = 0.25F;
            this.textBox2.Width = 2.2F;
            // 
            // fldValueSOI18
            // 
            this.fldValueSOI18.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI18.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI18.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI18.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI18.DataField = "Value2";
            this.fldValueSOI18.Height = 0.25F;
            this.fldValueSOI18.Left = 4.323502F;
            this.fldValueSOI18.Name = "fldValueSOI18";
            this.fldValueSOI18.Style = "text-align: center; vertical-align: middle";
            this.fldValueSOI18.Text = "18%";
            this.fldValueSOI18.Top = 0.25F;
            this.fldValueSOI18.Visible = false;
            this.fldValueSOI18.Width = 1.754001F;
            // 
            // textBox4
            // 
            this.textBox4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.DataField = "Year";
            this.textBox4.Height = 0.25F;
            this.textBox4.Left = 1.375F;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "text-align: center; vertical-align: middle";
            this.textBox4.Text = "1 Jan 2020";
            this.textBox4.Top = 0.5F;
            this.textBox4.Width = 0.75F;
            // 
            // textBox5
            // 
            this.textBox5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.DataField = "Value1";
            this.textBox5.Height = 0.25F;
            this.textBox5.Left = 2.1235F;
            this.textBox5.Name = "textBox5";
            this.textBox5.Style = "text-align: center; vertical-align: middle";
            this.textBox5.Text = "16%";
            this.textBox5.Top = 0.5F;
            this.textBox5.Width = 2.2F;
            // 
            // fldValueSOI16
            // 
            this.fldValueSOI16.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI16.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI16.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI16.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI16.DataField = "Value2";
            this.fldValueSOI16.Height = 0.25F;
            this.fldValueSOI16.Left = 4.323502F;
            this.fldValueSOI16.Name = "fldValueSOI16";
            this.fldValueSOI16.Style = "text-align: center; vertical-align: middle";
            this.fldValueSOI16.Text = "16%";
            this.fldValueSOI16.Top = 0.5F;
            this.fldValueSOI16.Visible = false;
            this.fldValueSOI16.Width = 1.754001F;
            // 
            // textBox7
            // 
            this.textBox7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.DataField = "Year";
            this.textBox7.Height = 0.25F;
            this.textBox7.Left = 1.375F;
            this.textBox7.Name = "textBox7";
            this.textBox7.Style = "text-align: center; vertical-align: middle";
            this.textBox7.Text = "1 Jan 2021";
            this.textBox7.Top = 0.75F;
            this.textBox7.Width = 0.75F;
            // 
            // textBox8
            // 
            this.textBox8.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox8.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox8.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox8.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox8.DataField = "Value1";
            this.textBox8.Height = 0.25F;
            this.textBox8.Left = 2.1235F;
            this.textBox8.Name = "textBox8";
            this.textBox8.Style = "text-align: center; vertical-align: middle";
            this.textBox8.Text = "14%";
            this.textBox8.Top = 0.75F;
            this.textBox8.Width = 2.2F;
            // 
            // fldValueSOI14
            // 
            this.fldValueSOI14.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI14.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI14.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI14.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI14.DataField = "Value2";
            this.fldValueSOI14.Height = 0.25F;
            this.fldValueSOI14.Left = 4.323502F;
            this.fldValueSOI14.Name = "fldValueSOI14";
            this.fldValueSOI14.Style = "text-align: center; vertical-align: middle";
            this.fldValueSOI14.Text = "14%";
            this.fldValueSOI14.Top = 0.75F;
            this.fldValueSOI14.Visible = false;
            this.fldValueSOI14.Width = 1.754001F;
            // 
            // textBox10
            // 
            this.textBox10.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox10.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox10.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox10.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox10.DataField = "Year";
            this.textBox10.Height = 0.25F;
            this.textBox10.Left = 1.375F;
            this.textBox10.Name = "textBox10";
            this.textBox10.Style = "text-align: center; vertical-align: middle";
            this.textBox10.Text = "1 Jan 2022";
            this.textBox10.Top = 1F;
            this.textBox10.Width = 0.75F;
            // 
            // textBox11
            // 
            this.textBox11.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox11.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox11.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox11.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox11.DataField = "Value1";
            this.textBox11.Height = 0.25F;
            this.textBox11.Left = 2.1235F;
            this.textBox11.Name = "textBox11";
            this.textBox11.Style = "text-align: center; vertical-align: middle";
            this.textBox11.Text = "12%";
            this.textBox11.Top = 1F;
            this.textBox11.Width = 2.2F;
            // 
            // fldValueSOI12
            // 
            this.fldValueSOI12.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI12.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI12.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI12.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI12.DataField = "Value2";
            this.fldValueSOI12.Height = 0.25F;
            this.fldValueSOI12.Left = 4.323502F;
            this.fldValueSOI12.Name = "fldValueSOI12";
            this.fldValueSOI12.Style = "text-align: center; vertical-align: middle";
            this.fldValueSOI12.Text = "12%";
            this.fldValueSOI12.Top = 1F;
            this.fldValueSOI12.Visible = false;
            this.fldValueSOI12.Width = 1.754001F;
            // 
            // textBox13
            // 
            this.textBox13.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox13.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox13.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox13.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox13.DataField = "Year";
            this.textBox13.Height = 0.25F;
            this.textBox13.Left = 1.375F;
            this.textBox13.Name = "textBox13";
            this.textBox13.Style = "text-align: center; vertical-align: middle";
            this.textBox13.Text = "1 Jan 2023";
            this.textBox13.Top = 1.25F;
            this.textBox13.Width = 0.75F;
            // 
            // textBox14
            // 
            this.textBox14.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox14.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox14.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox14.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox14.DataField = "Value1";
            this.textBox14.Height = 0.25F;
            this.textBox14.Left = 2.1235F;
            this.textBox14.Name = "textBox14";
            this.textBox14.Style = "text-align: center; vertical-align: middle";
            this.textBox14.Text = "11%";
            this.textBox14.Top = 1.25F;
            this.textBox14.Width = 2.2F;
            // 
            // fldValueSOI11
            // 
            this.fldValueSOI11.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI11.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI11.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI11.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI11.DataField = "Value2";
            this.fldValueSOI11.Height = 0.25F;
            this.fldValueSOI11.Left = 4.323502F;
            this.fldValueSOI11.Name = "fldValueSOI11";
            this.fldValueSOI11.Style = "text-align: center; vertical-align: middle";
            this.fldValueSOI11.Text = "11%";
            this.fldValueSOI11.Top = 1.25F;
            this.fldValueSOI11.Visible = false;
            this.fldValueSOI11.Width = 1.754001F;
            // 
            // textBox16
            // 
            this.textBox16.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox16.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox16.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox16.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox16.DataField = "Year";
            this.textBox16.Height = 0.25F;
            this.textBox16.Left = 1.375F;
            this.textBox16.Name = "textBox16";
            this.textBox16.Style = "text-align: center; vertical-align: middle";
            this.textBox16.Text = "1 Jan 2024";
            this.textBox16.Top = 1.5F;
            this.textBox16.Width = 0.75F;
            // 
            // textBox17
            // 
            this.textBox17.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox17.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox17.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox17.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox17.DataField = "Value1";
            this.textBox17.Height = 0.25F;
            this.textBox17.Left = 2.1235F;
            this.textBox17.Name = "textBox17";
            this.textBox17.Style = "text-align: center; vertical-align: middle";
            this.textBox17.Text = "10%";
            this.textBox17.Top = 1.5F;
            this.textBox17.Width = 2.2F;
            // 
            // fldValueSOI10
            // 
            this.fldValueSOI10.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI10.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI10.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI10.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI10.DataField = "Value2";
            this.fldValueSOI10.Height = 0.25F;
            this.fldValueSOI10.Left = 4.323502F;
            this.fldValueSOI10.Name = "fldValueSOI10";
            this.fldValueSOI10.Style = "text-align: center; vertical-align: middle";
            this.fldValueSOI10.Text = "10%";
            this.fldValueSOI10.Top = 1.5F;
            this.fldValueSOI10.Visible = false;
            this.fldValueSOI10.Width = 1.754001F;
            // 
            // textBox19
            // 
            this.textBox19.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox19.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox19.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox19.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox19.DataField = "Year";
            this.textBox19.Height = 0.25F;
            this.textBox19.Left = 1.375F;
            this.textBox19.Name = "textBox19";
            this.textBox19.Style = "text-align: center; vertical-align: middle";
            this.textBox19.Text = "1 Jan 2025";
            this.textBox19.Top = 1.75F;
            this.textBox19.Width = 0.75F;
            // 
            // textBox20
            // 
            this.textBox20.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox20.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox20.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox20.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox20.DataField = "Value1";
            this.textBox20.Height = 0.25F;
            this.textBox20.Left = 2.1235F;
            this.textBox20.Name = "textBox20";
            this.textBox20.Style = "text-align: center; vertical-align: middle";
            this.textBox20.Text = "9%";
            this.textBox20.Top = 1.75F;
            this.textBox20.Width = 2.2F;
            // 
            // fldValueSOI9
            // 
            this.fldValueSOI9.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI9.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI9.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI9.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI9.DataField = "Value2";
            this.fldValueSOI9.Height = 0.25F;
            this.fldValueSOI9.Left = 4.323502F;
            this.fldValueSOI9.Name = "fldValueSOI9";
            this.fldValueSOI9.Style = "text-align: center; vertical-align: middle";
            this.fldValueSOI9.Text = "9%";
            this.fldValueSOI9.Top = 1.75F;
            this.fldValueSOI9.Visible = false;
            this.fldValueSOI9.Width = 1.754001F;
            // 
            // textBox22
            // 
            this.textBox22.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox22.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox22.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox22.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox22.DataField = "Year";
            this.textBox22.Height = 0.25F;
            this.textBox22.Left = 1.375F;
            this.textBox22.Name = "textBox22";
            this.textBox22.Style = "text-align: center; vertical-align: middle";
            this.textBox22.Text = "1 Jan 2026";
            this.textBox22.Top = 2F;
            this.textBox22.Width = 0.75F;
            // 
            // textBox23
            // 
            this.textBox23.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox23.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox23.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox23.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox23.DataField = "Value1";
            this.textBox23.Height = 0.25F;
            this.textBox23.Left = 2.1235F;
            this.textBox23.Name = "textBox23";
            this.textBox23.Style = "text-align: center; vertical-align: middle";
            this.textBox23.Text = "8%";
            this.textBox23.Top = 2F;
            this.textBox23.Width = 2.2F;
            // 
            // fldValueSOI8
            // 
            this.fldValueSOI8.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI8.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI8.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI8.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI8.DataField = "Value2";
            this.fldValueSOI8.Height = 0.25F;
            this.fldValueSOI8.Left = 4.323502F;
            this.fldValueSOI8.Name = "fldValueSOI8";
            this.fldValueSOI8.Style = "text-align: center; vertical-align: middle";
            this.fldValueSOI8.Text = "8%";
            this.fldValueSOI8.Top = 2F;
            this.fldValueSOI8.Visible = false;
            this.fldValueSOI8.Width = 1.754001F;
            // 
            // textBox25
            // 
            this.textBox25.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox25.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox25.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox25.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox25.DataField = "Year";
            this.textBox25.Height = 0.25F;
            this.textBox25.Left = 1.375F;
            this.textBox25.Name = "textBox25";
            this.textBox25.Style = "text-align: center; vertical-align: middle";
            this.textBox25.Text = "1 Jan 2027";
            this.textBox25.Top = 2.25F;
            this.textBox25.Width = 0.75F;
            // 
            // textBox26
            // 
            this.textBox26.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox26.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox26.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox26.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox26.DataField = "Value1";
            this.textBox26.Height = 0.25F;
            this.textBox26.Left = 2.123F;
            this.textBox26.Name = "textBox26";
            this.textBox26.Style = "text-align: center; vertical-align: middle";
            this.textBox26.Text = null;
            this.textBox26.Top = 2.249F;
            this.textBox26.Width = 2.2F;
            // 
            // textBox27
            // 
            this.textBox27.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox27.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox27.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox27.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox27.DataField = "Value2";
            this.textBox27.Height = 0.25F;
            this.textBox27.Left = 4.323502F;
            this.textBox27.Name = "textBox27";
            this.textBox27.Style = "text-align: center; vertical-align: middle";
            this.textBox27.Text = null;
            this.textBox27.Top = 2.249F;
            this.textBox27.Visible = false;
            this.textBox27.Width = 1.754001F;
            // 
            // textBox28
            // 
            this.textBox28.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox28.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox28.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox28.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox28.DataField = "Year";
            this.textBox28.Height = 0.25F;
            this.textBox28.Left = 1.375F;
            this.textBox28.Name = "textBox28";
            this.textBox28.Style = "text-align: center; vertical-align: middle";
            this.textBox28.Text = "1 Jan 2028";
            this.textBox28.Top = 2.5F;
            this.textBox28.Width = 0.75F;
            // 
            // textBox29
            // 
            this.textBox29.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox29.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox29.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox29.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox29.DataField = "Value1";
            this.textBox29.Height = 0.25F;
            this.textBox29.Left = 2.1235F;
            this.textBox29.Name = "textBox29";
            this.textBox29.Style = "text-align: center; vertical-align: middle";
            this.textBox29.Text = "6%";
            this.textBox29.Top = 2.5F;
            this.textBox29.Width = 2.2F;
            // 
            // fldValueSOI6
            // 
            this.fldValueSOI6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI6.DataField = "Value2";
            this.fldValueSOI6.Height = 0.25F;
            this.fldValueSOI6.Left = 4.323502F;
            this.fldValueSOI6.Name = "fldValueSOI6";
            this.fldValueSOI6.Style = "text-align: center; vertical-align: middle";
            this.fldValueSOI6.Text = "6%";
            this.fldValueSOI6.Top = 2.5F;
            this.fldValueSOI6.Visible = false;
            this.fldValueSOI6.Width = 1.754001F;
            // 
            // textBox34
            // 
            this.textBox34.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox34.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox34.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox34.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox34.DataField = "Value1";
            this.textBox34.Height = 0.25F;
            this.textBox34.Left = 2.124F;
            this.textBox34.Name = "textBox34";
            this.textBox34.Style = "text-align: center; vertical-align: middle";
            this.textBox34.Text = "7%";
            this.textBox34.Top = 2.25F;
            this.textBox34.Width = 2.2F;
            // 
            // fldValueSOI7
            // 
            this.fldValueSOI7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI7.DataField = "Value2";
            this.fldValueSOI7.Height = 0.25F;
            this.fldValueSOI7.Left = 4.324F;
            this.fldValueSOI7.Name = "fldValueSOI7";
            this.fldValueSOI7.Style = "text-align: center; vertical-align: middle";
            this.fldValueSOI7.Text = "7%";
            this.fldValueSOI7.Top = 2.25F;
            this.fldValueSOI7.Visible = false;
            this.fldValueSOI7.Width = 1.754001F;
            // 
            // textBox31
            // 
            this.textBox31.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox31.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox31.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox31.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox31.DataField = "Year";
            this.textBox31.Height = 0.25F;
            this.textBox31.Left = 1.375F;
            this.textBox31.Name = "textBox31";
            this.textBox31.Style = "text-align: center; vertical-align: middle";
            this.textBox31.Text = "1 Jan 2029";
            this.textBox31.Top = 2.75F;
            this.textBox31.Width = 0.75F;
            // 
            // textBox32
            // 
            this.textBox32.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox32.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox32.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox32.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox32.DataField = "Value1";
            this.textBox32.Height = 0.25F;
            this.textBox32.Left = 2.1235F;
            this.textBox32.Name = "textBox32";
            this.textBox32.Style = "text-align: center; vertical-align: middle";
            this.textBox32.Text = "5%";
            this.textBox32.Top = 2.75F;
            this.textBox32.Width = 2.2F;
            // 
            // fldValueSOI5
            // 
            this.fldValueSOI5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValueSOI5.DataField = "Value2";
            this.fldValueSOI5.Height = 0.25F;
            this.fldValueSOI5.Left = 4.323502F;
            this.fldValueSOI5.Name = "fldValueSOI5";
            this.fldValueSOI5.Style = "text-align: center; vertical-align: middle";
            this.fldValueSOI5.Text = "5%";
            this.fldValueSOI5.Top = 2.75F;
            this.fldValueSOI5.Visible = false;
            this.fldValueSOI5.Width = 1.754001F;
            // 
            // ghHeaderSOI
            // 
            this.ghHeaderSOI.ColumnGroupKeepTogether = true;
            this.ghHeaderSOI.Controls.AddRange((ARControl[])new ARControl[] {
            this.Line1,
            this.fldAnnexure,
            this.lblMainHeaderSOI,
            this.lblSubHeaderSOI});
            this.ghHeaderSOI.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghHeaderSOI.Height = 1.0625F;
            this.ghHeaderSOI.Name = "ghHeaderSOI";
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 0F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0F;
            this.Line1.Width = 7.5F;
            this.Line1.X1 = 0F;
            this.Line1.X2 = 7.5F;
            this.Line1.Y1 = 0F;
            this.Line1.Y2 = 0F;
            // 
            // fldAnnexure
            // 
            this.fldAnnexure.CanGrow = false;
            this.fldAnnexure.DataField = "Number";
            this.fldAnnexure.Height = 0.2083333F;
            this.fldAnnexure.Left = 6.010417F;
            this.fldAnnexure.Name = "fldAnnexure";
            this.fldAnnexure.OutputFormat = resources.GetString("fldAnnexure.OutputFormat");
            this.fldAnnexure.Style = "font-weight: bold; text-align: right; vertical-align: middle";
            this.fldAnnexure.Text = null;
            this.fldAnnexure.Top = 0.01066667F;
            this.fldAnnexure.Width = 1.489583F;
            // 
            // lblMainHeaderSOI
            // 
            this.lblMainHeaderSOI.Height = 0.40625F;
            this.lblMainHeaderSOI.Left = 0F;
            this.lblMainHeaderSOI.Name = "lblMainHeaderSOI";
            this.lblMainHeaderSOI.Style = "font-family: BaseNine; font-size: 16pt; font-weight: bold; text-align: center; ddo" +
    "-char-set: 1";
            this.lblMainHeaderSOI.Text = "Early termination values";
            this.lblMainHeaderSOI.Top = 0.25F;
            this.lblMainHeaderSOI.Width = 7.5F;
            // 
            // lblSubHeaderSOI
            // 
            this.lblSubHeaderSOI.Height = 0.375F;
            this.lblSubHeaderSOI.HyperLink = null;
            this.lblSubHeaderSOI.Left = 0F;
            this.lblSubHeaderSOI.Name = "lblSubHeaderSOI";
            this.lblSubHeaderSOI.Style = "text-align: center; vertical-align: middle";
            this.lblSubHeaderSOI.Text = "This table shows early termination charge as a % of the Fund Value.";
            this.lblSubHeaderSOI.Top = 0.6875F;
            this.lblSubHeaderSOI.Width = 7.5F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0.25F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // ghValueHeaderSOI
            // 
            this.ghValueHeaderSOI.ColumnGroupKeepTogether = true;
            this.ghValueHeaderSOI.Controls.AddRange((ARControl[])new ARControl[] {
            this.lblYearSOI,
            this.lblEarlyMaturitySOI,
            this.lblFullSurrenderSOI});
            this.ghValueHeaderSOI.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghValueHeaderSOI.Height = 0.35F;
            this.ghValueHeaderSOI.Name = "ghValueHeaderSOI";
            // 
            // lblYearSOI
            // 
            this.lblYearSOI.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblYearSOI.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblYearSOI.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblYearSOI.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblYearSOI.Height = 0.34F;
            this.lblYearSOI.HyperLink = null;
            this.lblYearSOI.Left = 1.375F;
            this.lblYearSOI.Name = "lblYearSOI";
            this.lblYearSOI.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.lblYearSOI.Text = "Year";
            this.lblYearSOI.Top = 0F;
            this.lblYearSOI.Width = 0.75F;
            // 
            // lblEarlyMaturitySOI
            // 
            this.lblEarlyMaturitySOI.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblEarlyMaturitySOI.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblEarlyMaturitySOI.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblEarlyMaturitySOI.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblEarlyMaturitySOI.Height = 0.34F;
            this.lblEarlyMaturitySOI.HyperLink = null;
            this.lblEarlyMaturitySOI.Left = 2.123F;
            this.lblEarlyMaturitySOI.Name = "lblEarlyMaturitySOI";
            this.lblEarlyMaturitySOI.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.lblEarlyMaturitySOI.Text = "Early maturity";
            this.lblEarlyMaturitySOI.Top = 0F;
            this.lblEarlyMaturitySOI.Width = 2.2F;
            // 
            // lblFullSurrenderSOI
            // 
            this.lblFullSurrenderSOI.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblFullSurrenderSOI.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblFullSurrenderSOI.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblFullSurrenderSOI.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblFullSurrenderSOI.Height = 0.34F;
            this.lblFullSurrenderSOI.HyperLink = null;
            this.lblFullSurrenderSOI.Left = 4.323F;
            this.lblFullSurrenderSOI.Name = "lblFullSurrenderSOI";
            this.lblFullSurrenderSOI.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.lblFullSurrenderSOI.Text = "Afdeling 14 oordrag / Volle afkoopwaarde**";
            this.lblFullSurrenderSOI.Top = 0F;
            this.lblFullSurrenderSOI.Visible = false;
            this.lblFullSurrenderSOI.Width = 1.754001F;
            // 
            // gfNoteSOI
            // 
            this.gfNoteSOI.CanShrink = true;
            this.gfNoteSOI.Controls.AddRange((ARControl[])new ARControl[] {
            this.txtNoteSOI,
            this.txtNoteSOI2,
            this.txtNoteSOI3});
            this.gfNoteSOI.Height = 0.7499999F;
            this.gfNoteSOI.Name = "gfNoteSOI";
            // 
            // txtNoteSOI
            // 
            this.txtNoteSOI.Height = 0.18F;
            this.txtNoteSOI.Left = 0.437F;
            this.txtNoteSOI.Name = "txtNoteSOI";
            this.txtNoteSOI.Text = null;
            this.txtNoteSOI.Top = 0.11F;
            this.txtNoteSOI.Width = 7.010001F;
            // 
            // txtNoteSOI2
            // 
            this.txtNoteSOI2.Height = 0.18F;
            this.txtNoteSOI2.Left = 0.4365F;
            this.txtNoteSOI2.Name = "txtNoteSOI2";
            this.txtNoteSOI2.Text = null;
            this.txtNoteSOI2.Top = 0.3099999F;
            this.txtNoteSOI2.Visible = false;
            this.txtNoteSOI2.Width = 7.010001F;
            // 
            // txtNoteSOI3
            // 
            this.txtNoteSOI3.Height = 0.18F;
            this.txtNoteSOI3.Left = 0.4365F;
            this.txtNoteSOI3.Name = "txtNoteSOI3";
            this.txtNoteSOI3.Text = null;
            this.txtNoteSOI3.Top = 0.5099999F;
            this.txtNoteSOI3.Visible = false;
            this.txtNoteSOI3.Width = 7.010001F;
            // 
            // P15_6_To_8_SOIEarlyTerminationCharges
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Script = "public void ActiveReport_ReportStart()\r\n{\r\n\t\r\n}\r\n\r\n\r\npublic void DetailSOI_Befor" +
    "ePrint()\r\n{\r\n\t\r\n}\r\n\r\n\r\n";
            this.Sections.Add(this.ghHeaderSOI);
            this.Sections.Add(this.ghValueHeaderSOI);
            this.Sections.Add(this.DetailSOI);
            this.Sections.Add(this.gfNoteSOI);
            this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
            "nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; fo" +
            "nt-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
            "nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.fldYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValueSOI5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMainHeaderSOI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSubHeaderSOI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYearSOI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEarlyMaturitySOI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFullSurrenderSOI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoteSOI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoteSOI2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoteSOI3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        public override void PopulateData()
        {
            // Section 6 is the only value that reveals the hidden third column: its heading, taken
            // from resources, and each of its value boxes.
            if (m_section == 6)
            {
                this.lblFullSurrenderSOI.Visible = true;
                lblFullSurrenderSOI.Text = ReportsRes.P15_Section14Column;
                this.DetailSOI.Visible = true;
                this.fldValueSOI20.Visible = true;
                this.fldValueSOI18.Visible = true;
                this.fldValueSOI16.Visible = true;
                this.fldValueSOI14.Visible = true;
                this.fldValueSOI12.Visible = true;
                this.fldValueSOI11.Visible = true;
                this.fldValueSOI10.Visible = true;
                this.fldValueSOI9.Visible = true;
                this.fldValueSOI8.Visible = true;
                this.fldValueSOI7.Visible = true;
                this.fldValueSOI6.Visible = true;
                this.fldValueSOI5.Visible = true;
            }

            // Age at the end of the policy is one less than the age next birthday, plus the last
            // policy year. For example, 50 next birthday and year 6 gives 49 + 6 = 55, which
            // passes the 55 test below.
            int currentAge = (CurrentQuote.InsuredLives.FirstLife.AgeNextBirthday - 1) + CurrentQuote.LastPolicyYear;

            fldAnnexure.Text = string.Format(ReportsRes.P_AnnexureNumber, m_annexureNb);

            // subheader label
            lblMainHeaderSOI.Text = ReportsRes.P15_MainHeader;
            lblSubHeaderSOI.Text = ReportsRes.P15_SubHeader;
            // Replaces the designer's Year caption with a literal rather than a resource string.
            lblYearSOI.Text = "After";


            lblEarlyMaturitySOI.Text = ReportsRes.P15_EarlyMaturityColumn;

            // Overrides the default heading in two cases. Non-G7R quotes on frequency code 9 get
            // the full surrender heading. G7R quotes on any other frequency get the
            // premium-to-zero heading, but only when the derived age is at least 55.
            if (CurrentQuote.PackageGroupCode != "G7R" && CurrentQuote.FrequencyCode.Code == "9")
            {
                lblEarlyMaturitySOI.Text = ReportsRes.P15_FullSurrenderColumn;
            }
            else if (CurrentQuote.PackageGroupCode == "G7R" && CurrentQuote.FrequencyCode.Code != "9" && currentAge >= 55)
            {
                lblEarlyMaturitySOI.Text = ReportsRes.P15_PremiumToZeroColumn;
            }

            if (CurrentQuote.PackageCode.Code == "TAP")
            {
                // The designer leaves this text null, so for non-TAP packages the concatenation
                // below yields only the second note.
                txtNoteSOI.Text = ReportsRes.P15_Note + Environment.NewLine;
            }
            txtNoteSOI.Text = txtNoteSOI.Text + ReportsRes.P15_Note2;

            if (CurrentQuote.PackageGroupCode == "G7R")
            {
                // These two note lines start hidden and stay empty for any package group other
                // than G7R.
                txtNoteSOI2.Visible = true;
                txtNoteSOI3.Visible = true;
                txtNoteSOI2.Text = ReportsRes.P15_11;
                txtNoteSOI3.Text = ReportsRes.P15_12;
            }
        }
    }
}
