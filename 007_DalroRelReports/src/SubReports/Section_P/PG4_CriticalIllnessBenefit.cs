/*
 * Renders a fixed critical-illness payout table as a non-master subreport, with every control
 * placed in the group header and a zero-height detail section. The only runtime value is the
 * annexure number given to the constructor. The constructor stores it after InitializeComponent,
 * and the header's Format handler writes it into fldAnnexure each time the header is laid out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;


namespace DalroRel.Reports.SubReports.Section_P
{
    public class PG4_CriticalIllnessBenefit : DataDynamics.ActiveReports.ActiveReport
    {
        int m_annexureNb;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private Line Line10;
        private Label label30;
        private Label label31;
        private TextBox textBox1;
        private Line line1;
        private Line line2;
        private Line line4;
        private Label label2;
        private Line line6;
        private Line line7;
        private Label label4;
        private Label label5;
        private Label label7;
        private Label label9;
        private Line line8;
        private Line line9;
        private Line line11;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Line line12;
        private Line line13;
        private Line line14;
        private TextBox fldAnnexure;
        private Line line3;
        private Label lblMainHeader;

        /// <summary>
        /// InitializeComponent has to run first, because it creates fldAnnexure and attaches the
        /// Format handler that later reads m_annexureNb.
        /// </summary>
        public PG4_CriticalIllnessBenefit(int annexureNb)
        {
            InitializeComponent();
            m_annexureNb = annexureNb;
        }

        private void groupHeader1_Format(object sender, EventArgs e)
        {
            // The annexure number fills the placeholder in the resource format string, so annexure
            // 3 is substituted wherever that string puts index 0.
            fldAnnexure.Text = String.Format(ReportsRes.P_AnnexureNumber, m_annexureNb);
        }

        #region ActiveReports Designer generated code
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// The table grid spans y 0.706 to 2.406 inches, with vertical lines at x 0.44, 2.285,
        /// 3.534, 4.869, 6.042 and 7.5. Its cells are all literal text, so changing a payout means
        /// editing the Text values here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PG4_CriticalIllnessBenefit));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblMainHeader = new DataDynamics.ActiveReports.Label();
            this.Line10 = new DataDynamics.ActiveReports.Line();
            this.label30 = new DataDynamics.ActiveReports.Label();
            this.label31 = new DataDynamics.ActiveReports.Label();
            this.textBox1 = new DataDynamics.ActiveReports.TextBox();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.line4 = new DataDynamics.ActiveReports.Line();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.line6 = new DataDynamics.ActiveReports.Line();
            this.line7 = new DataDynamics.ActiveReports.Line();
            this.label4 = new DataDynamics.ActiveReports.Label();
            this.label5 = new DataDynamics.ActiveReports.Label();
            this.label7 = new DataDynamics.ActiveReports.Label();
            this.label9 = new DataDynamics.ActiveReports.Label();
            this.line8 = new DataDynamics.ActiveReports.Line();
            this.line9 = new DataDynamics.ActiveReports.Line();
            this.line11 = new DataDynamics.ActiveReports.Line();
            this.label11 = new DataDynamics.ActiveReports.Label();
            this.label12 = new DataDynamics.ActiveReports.Label();
            this.label13 = new DataDynamics.ActiveReports.Label();
            this.label14 = new DataDynamics.ActiveReports.Label();
            this.label15 = new DataDynamics.ActiveReports.Label();
            this.label16 = new DataDynamics.ActiveReports.Label();
            this.label17 = new DataDynamics.ActiveReports.Label();
            this.label18 = new DataDynamics.ActiveReports.Label();
            this.label19 = new DataDynamics.ActiveReports.Label();
            this.label20 = new DataDynamics.ActiveReports.Label();
            this.label21 = new DataDynamics.ActiveReports.Label();
            this.label22 = new DataDynamics.ActiveReports.Label();
            this.label23 = new DataDynamics.ActiveReports.Label();
            this.label24 = new DataDynamics.ActiveReports.Label();
            this.label25 = new DataDynamics.ActiveReports.Label();
            this.label26 = new DataDynamics.ActiveReports.Label();
            this.label27 = new DataDynamics.ActiveReports.Label();
            this.label28 = new DataDynamics.ActiveReports.Label();
            this.line12 = new DataDynamics.ActiveReports.Line();
            this.line13 = new DataDynamics.ActiveReports.Line();
            this.line14 = new DataDynamics.ActiveReports.Line();
            this.fldAnnexure = new DataDynamics.ActiveReports.TextBox();
            this.line3 = new DataDynamics.ActiveReports.Line();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Height = 0F;
            this.detail.Name = "detail";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblMainHeader,
            this.Line10,
            this.label30,
            this.label31,
            this.textBox1,
            this.line1,
            this.line2,
            this.line4,
            this.label2,
            this.line6,
            this.line7,
            this.label4,
            this.label5,
            this.label7,
            this.label9,
            this.line8,
            this.line9,
            this.line11,
            this.label11,
            this.label12,
            this.label13,
            this.label14,
            this.label15,
            this.label16,
            this.label17,
            this.label18,
            this.label19,
            this.label20,
            this.label21,
            this.label22,
            this.label23,
            this.label24,
            this.label25,
            this.label26,
            this.label27,
            this.label28,
            this.line12,
            this.line13,
            this.line14,
            this.fldAnnexure,
            this.line3});
            this.groupHeader1.Height = 2.450833F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
            // 
            // lblMainHeader
            // 
            this.lblMainHeader.Height = 0.40625F;
            this.lblMainHeader.HyperLink = null;
            this.lblMainHeader.Left = 0F;
            this.lblMainHeader.Name = "lblMainHeader";
            this.lblMainHeader.Style = "font-family: \'BaseNine\'; font-size: 16pt; font-weight: bold; text-align: center; ver" +
    "tical-align: middle";
            this.lblMainHeader.Text = "Critical Illness benefit disclosure";
            this.lblMainHeader.Top = 0.1F;
            this.lblMainHeader.Width = 7.531F;
            // 
            // Line10
            // 
            this.Line10.Height = 0F;
            this.Line10.Left = 0F;
            this.Line10.LineWeight = 1F;
            this.Line10.Name = "Line10";
            this.Line10.Top = 0F;
            this.Line10.Width = 7.479167F;
            this.Line10.X1 = 0F;
            this.Line10.X2 = 7.479167F;
            this.Line10.Y1 = 0F;
            this.Line10.Y2 = 0F;
            // 
            // label30
            // 
            this.label30.Height = 0.2090278F;
            this.label30.HyperLink = null;
            this.label30.Left = 2.319F;
            this.label30.Name = "label30";
            this.label30.Style = "vertical-align: middle";
            this.label30.Text = "100%";
            this.label30.Top = 1.168F;
            this.label30.Width = 0.96F;
            // 
            // label31
            // 
            this.label31.Height = 0.2090278F;
            this.label31.HyperLink = null;
            this.label31.Left = 3.584F;
            this.label31.Name = "label31";
            this.label31.Style = "vertical-align: middle";
            this.label31.Text = "100%";
            this.label31.Top = 1.168F;
            this.label31.Width = 0.89F;
            // 
            // textBox1
            // 
            this.textBox1.Height = 0.2F;
            this.textBox1.Left = 0.233F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "text-align: left";
            this.textBox1.Text = "The percentage payouts under this benefit, on the four main critical illnesses, a" +
    "s per the ASISA standardised definitions :";
            this.textBox1.Top = 0.456F;
            this.textBox1.Width = 7.440001F;
            // 
            // line1
            // 
            this.line1.Height = 1.7F;
            this.line1.Left = 7.50001F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.7060001F;
            this.line1.Width = 0.002500057F;
            this.line1.X1 = 7.50001F;
            this.line1.X2 = 7.50251F;
            this.line1.Y1 = 0.7060001F;
            this.line1.Y2 = 2.406F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0.4400002F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 2.406F;
            this.line2.Width = 7.06251F;
            this.line2.X1 = 0.4400002F;
            this.line2.X2 = 7.50251F;
            this.line2.Y1 = 2.406F;
            this.line2.Y2 = 2.406F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 0.4400002F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.7080002F;
            this.line4.Width = 7.06251F;
            this.line4.X1 = 0.4400002F;
            this.line4.X2 = 7.50251F;
            this.line4.Y1 = 0.7080002F;
            this.line4.Y2 = 0.7080002F;
            // 
            // label2
            // 
            this.label2.Height = 0.3900002F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.4630002F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: bottom";
            this.label2.Text = "Event";
            this.label2.Top = 0.7180002F;
            this.label2.Width = 1.652F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 0.4400002F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 2.136F;
            this.line6.Width = 7.06251F;
            this.line6.X1 = 0.4400002F;
            this.line6.X2 = 7.50251F;
            this.line6.Y1 = 2.136F;
            this.line6.Y2 = 2.136F;
            // 
            // line7
            // 
            this.line7.Height = 0F;
            this.line7.Left = 0.4400002F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 1.148F;
            this.line7.Width = 7.06251F;
            this.line7.X1 = 0.4400002F;
            this.line7.X2 = 7.50251F;
            this.line7.Y1 = 1.148F;
            this.line7.Y2 = 1.148F;
            // 
            // label4
            // 
            this.label4.Height = 0.3900002F;
            this.label4.HyperLink = null;
            this.label4.Left = 2.319F;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: bottom";
            this.label4.Text = "Most severe";
            this.label4.Top = 0.7180002F;
            this.label4.Width = 0.96F;
            // 
            // label5
            // 
            this.label5.Height = 0.3900002F;
            this.label5.HyperLink = null;
            this.label5.Left = 3.584F;
            this.label5.Name = "label5";
            this.label5.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: top";
            this.label5.Text = "Moderate impairment";
            this.label5.Top = 0.7180002F;
            this.label5.Width = 0.89F;
            // 
            // label7
            // 
            this.label7.Height = 0.3900002F;
            this.label7.HyperLink = null;
            this.label7.Left = 4.95901F;
            this.label7.Name = "label7";
            this.label7.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: top";
            this.label7.Text = "Mild impairment";
            this.label7.Top = 0.7180002F;
            this.label7.Width = 0.89F;
            // 
            // label9
            // 
            this.label9.Height = 0.3900002F;
            this.label9.HyperLink = null;
            this.label9.Left = 6.10401F;
            this.label9.Name = "label9";
            this.label9.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: top";
            this.label9.Text = "Almost full recovery";
            this.label9.Top = 0.7180002F;
            this.label9.Width = 0.89F;
            // 
            // line8
            // 
            this.line8.Height = 0F;
            this.line8.Left = 0.4400002F;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 1.417F;
            this.line8.Width = 7.06251F;
            this.line8.X1 = 0.4400002F;
            this.line8.X2 = 7.50251F;
            this.line8.Y1 = 1.417F;
            this.line8.Y2 = 1.417F;
            // 
            // line9
            // 
            this.line9.Height = 0F;
            this.line9.Left = 0.4400002F;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 1.857F;
            this.line9.Width = 7.06251F;
            this.line9.X1 = 0.4400002F;
            this.line9.X2 = 7.50251F;
            this.line9.Y1 = 1.857F;
            this.line9.Y2 = 1.857F;
            // 
            // line11
            // 
            this.line11.Height = 1.7F;
            this.line11.Left = 2.285F;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 0.7060001F;
            this.line11.Width = 0F;
            this.line11.X1 = 2.285F;
            this.line11.X2 = 2.285F;
            this.line11.Y1 = 0.7060001F;
            this.line11.Y2 = 2.406F;
            // 
            // label11
            // 
            this.label11.Height = 0.37F;
            this.label11.HyperLink = null;
            this.label11.Left = 0.4630002F;
            this.label11.Name = "label11";
            this.label11.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            this.label11.Text = "Coronary Artery By-pass Graft (CABG)";
            this.label11.Top = 1.447F;
            this.label11.Width = 1.782F;
            // 
            // label12
            // 
            this.label12.Height = 0.2090278F;
            this.label12.HyperLink = null;
            this.label12.Left = 0.4630002F;
            this.label12.Name = "label12";
            this.label12.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            this.label12.Text = "Heart attack";
            this.label12.Top = 1.168F;
            this.label12.Width = 1.652F;
            // 
            // label13
            // 
            this.label13.Height = 0.2090278F;
            this.label13.HyperLink = null;
            this.label13.Left = 0.4630002F;
            this.label13.Name = "label13";
            this.label13.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            this.label13.Text = "Stroke";
            this.label13.Top = 1.887F;
            this.label13.Width = 1.782F;
            // 
            // label14
            // 
            this.label14.Height = 0.2090278F;
            this.label14.HyperLink = null;
            this.label14.Left = 0.4630002F;
            this.label14.Name = "label14";
            this.label14.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            this.label14.Text = "Cancer";
            this.label14.Top = 2.166002F;
            this.label14.Width = 1.34F;
            // 
            // label15
            // 
            this.label15.Height = 0.2090278F;
            this.label15.HyperLink = null;
            this.label15.Left = 4.95901F;
            this.label15.Name = "label15";
            this.label15.Style = "vertical-align: middle";
            this.label15.Text = "100%";
            this.label15.Top = 1.168F;
            this.label15.Width = 0.89F;
            // 
            // label16
            // 
            this.label16.Height = 0.2090278F;
            this.label16.HyperLink = null;
            this.label16.Left = 6.10401F;
            this.label16.Name = "label16";
            this.label16.Style = "vertical-align: middle";
            this.label16.Text = "100%";
            this.label16.Top = 1.168F;
            this.label16.Width = 0.89F;
            // 
            // label17
            // 
            this.label17.Height = 0.2090278F;
            this.label17.HyperLink = null;
            this.label17.Left = 2.319F;
            this.label17.Name = "label17";
            this.label17.Style = "vertical-align: middle";
            this.label17.Text = "100%";
            this.label17.Top = 1.447F;
            this.label17.Width = 0.96F;
            // 
            // label18
            // 
            this.label18.Height = 0.2090278F;
            this.label18.HyperLink = null;
            this.label18.Left = 3.584F;
            this.label18.Name = "label18";
            this.label18.Style = "vertical-align: middle";
            this.label18.Text = "100%";
            this.label18.Top = 1.447F;
            this.label18.Width = 0.89F;
            // 
            // label19
            // 
            this.label19.Height = 0.2090278F;
            this.label19.HyperLink = null;
            this.label19.Left = 4.95901F;
            this.label19.Name = "label19";
            this.label19.Style = "vertical-align: middle";
            this.label19.Text = "100%";
            this.label19.Top = 1.447F;
            this.label19.Width = 0.89F;
            // 
            // label20
            // 
            this.label20.Height = 0.2090278F;
            this.label20.HyperLink = null;
            this.label20.Left = 6.10401F;
            this.label20.Name = "label20";
            this.label20.Style = "vertical-align: middle";
            this.label20.Text = "100%";
            this.label20.Top = 1.447F;
            this.label20.Width = 0.89F;
            // 
            // label21
            // 
            this.label21.Height = 0.2090278F;
            this.label21.HyperLink = null;
            this.label21.Left = 2.319F;
            this.label21.Name = "label21";
            this.label21.Style = "vertical-align: middle";
            this.label21.Text = "100%";
            this.label21.Top = 1.887F;
            this.label21.Width = 0.96F;
            // 
            // label22
            // 
            this.label22.Height = 0.2090278F;
            this.label22.HyperLink = null;
            this.label22.Left = 3.584F;
            this.label22.Name = "label22";
            this.label22.Style = "vertical-align: middle";
            this.label22.Text = "100%";
            this.label22.Top = 1.887F;
            this.label22.Width = 0.89F;
            // 
            // label23
            // 
            this.label23.Height = 0.2090278F;
            this.label23.HyperLink = null;
            this.label23.Left = 4.95901F;
            this.label23.Name = "label23";
            this.label23.Style = "vertical-align: middle";
            this.label23.Text = "100%";
            this.label23.Top = 1.887F;
            this.label23.Width = 0.89F;
            // 
            // label24
            // 
            this.label24.Height = 0.2090278F;
            this.label24.HyperLink = null;
            this.label24.Left = 6.10401F;
            this.label24.Name = "label24";
            this.label24.Style = "vertical-align: middle";
            this.label24.Text = "100%";
            this.label24.Top = 1.887F;
            this.label24.Width = 0.89F;
            // 
            // label25
            // 
            this.label25.Height = 0.2090278F;
            this.label25.HyperLink = null;
            this.label25.Left = 2.319F;
            this.label25.Name = "label25";
            this.label25.Style = "vertical-align: middle";
            this.label25.Text = "100%";
            this.label25.Top = 2.166002F;
            this.label25.Width = 0.96F;
            // 
            // label26
            // 
            this.label26.Height = 0.2090278F;
            this.label26.HyperLink = null;
            this.label26.Left = 3.584F;
            this.label26.Name = "label26";
            this.label26.Style = "vertical-align: middle";
            this.label26.Text = "100%";
            this.label26.Top = 2.166002F;
            this.label26.Width = 0.89F;
            // 
            // label27
            // 
            this.label27.Height = 0.2090278F;
            this.label27.HyperLink = null;
            this.label27.Left = 4.95901F;
            this.label27.Name = "label27";
            this.label27.Style = "vertical-align: middle";
            this.label27.Text = "100%";
            this.label27.Top = 2.166002F;
            this.label27.Width = 0.89F;
            // 
            // label28
            // 
            this.label28.Height = 0.2090278F;
            this.label28.HyperLink = null;
            this.label28.Left = 6.10401F;
            this.label28.Name = "label28";
            this.label28.Style = "vertical-align: middle";
            this.label28.Text = "100%";
            this.label28.Top = 2.166002F;
            this.label28.Width = 0.89F;
            // 
            // line12
            // 
            this.line12.Height = 1.7F;
            this.line12.Left = 3.534F;
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.Top = 0.7060001F;
            this.line12.Width = 0.002500057F;
            this.line12.X1 = 3.534F;
            this.line12.X2 = 3.5365F;
            this.line12.Y1 = 0.7060001F;
            this.line12.Y2 = 2.406F;
            // 
            // line13
            // 
            this.line13.Height = 1.7F;
            this.line13.Left = 4.86901F;
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.Top = 0.7060001F;
            this.line13.Width = 0F;
            this.line13.X1 = 4.86901F;
            this.line13.X2 = 4.86901F;
            this.line13.Y1 = 0.7060001F;
            this.line13.Y2 = 2.406F;
            // 
            // line14
            // 
            this.line14.Height = 1.7F;
            this.line14.Left = 6.04201F;
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.Top = 0.7060001F;
            this.line14.Width = 0.002499104F;
            this.line14.X1 = 6.04201F;
            this.line14.X2 = 6.044509F;
            this.line14.Y1 = 0.7060001F;
            this.line14.Y2 = 2.406F;
            // 
            // fldAnnexure
            // 
            this.fldAnnexure.CanGrow = false;
            this.fldAnnexure.DataField = "Number";
            this.fldAnnexure.Height = 0.2083333F;
            this.fldAnnexure.Left = 6.01F;
            this.fldAnnexure.Name = "fldAnnexure";
            this.fldAnnexure.OutputFormat = resources.GetString("fldAnnexure.OutputFormat");
            this.fldAnnexure.Style = "font-weight: bold; text-align: right; vertical-align: middle";
            this.fldAnnexure.Text = null;
            this.fldAnnexure.Top = 0.02F;
            this.fldAnnexure.Width = 1.520833F;
            // 
            // line3
            // 
            this.line3.Height = 1.7F;
            this.line3.Left = 0.44F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.706F;
            this.line3.Width = 0F;
            this.line3.X1 = 0.44F;
            this.line3.X2 = 0.44F;
            this.line3.Y1 = 0.706F;
            this.line3.Y2 = 2.406F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.125F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // PG4_CriticalIllnessBenefit
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.97F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(@"font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
