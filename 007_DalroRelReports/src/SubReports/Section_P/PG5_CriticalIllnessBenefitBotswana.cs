/*
 * Builds a fixed-layout ActiveReports subreport showing a critical-illness payout table. A group
 * header holds a bold title over a full-width rule. The detail section is a grid with a
 * severity-level header row, a row of column captions, a full-width caption row, four illness rows
 * and two full-width note fields. The constructor stores the annexure number, builds the controls,
 * then calls PopulateData, which fills every caption from ReportsRes resource strings.
 */
using System;
using DataDynamics.ActiveReports;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_P
{
    /// <summary>
    /// PG5 - Critical illness benefit disclosure for a Botswana Future Choice portfolio (a "C1", "DD" or
    /// "LP" benefit), numbered as its annexure: the percentage payouts of the four main critical illnesses
    /// at each severity level.
    /// </summary>
    public class PG5_CriticalIllnessBenefitBotswana : AbstractReport
    {
        /// <summary>
        /// GroupKeepTogether.FirstDetail on this header keeps the title and rule on the same page
        /// as the start of the table.
        /// </summary>
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.Line Line10;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        private Label lblHeader;
        private TextBox fldAnnexure;
        private TextBox fldIntro;
        private Label lblSeverityLevel;
        private Label lblA;
        private Label lblB;
        private Label lblC;
        private Label lblD;
        private Label lblEvent;
        private Label lblMostSevere;
        private Label lblModerateImpairment;
        private Label lblMildImpairment;
        private Label lblAlmostFullRecovery;
        private Label lblPercentagePayouts;
        /// <summary>
        /// Each illness row has a name label at Left 0.5 and four cells at Left 2.5, 3.75, 5 and
        /// 6.25, each 1.25 wide; these match the lblA–lblD and severity-caption columns. The cells
        /// get their "100%" text in the designer only.
        /// </summary>
        private Label lblHeartAttack;
        private Label lblHeartAttack1;
        private Label lblHeartAttack2;
        private Label lblHeartAttack3;
        private Label lblHeartAttack4;
        private Label lblStroke;
        private Label lblStroke1;
        private Label lblStroke2;
        private Label lblStroke3;
        private Label lblStroke4;
        private Label lblCancer;
        private Label lblCancer1;
        private Label lblCancer2;
        private Label lblCancer3;
        private Label lblCancer4;
        private Label lblCoronaryArtery;
        private Label lblCoronaryArtery1;
        private Label lblCoronaryArtery2;
        private Label lblCoronaryArtery3;
        private Label lblCoronaryArtery4;
        /// <summary>
        /// These TextBoxes have CanGrow set, so long resource text can make the detail section
        /// taller than its 2.325 design height.
        /// </summary>
        private TextBox fldFiftyIrreversible;
        private TextBox fldPrimaryMalignantCancers;
        /// <summary>
        /// Set only by the constructor and read only by PopulateData.
        /// </summary>
        private int m_annexureNb;

        public PG5_CriticalIllnessBenefitBotswana(int annexureNb)
        {
            m_annexureNb = annexureNb;
            InitializeComponent();
            // Runs after InitializeComponent, whose controls it fills; the number is set first.
            PopulateData();
        }

        #region ActiveReports Designer generated code

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PG5_CriticalIllnessBenefitBotswana));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.Line10 = new DataDynamics.ActiveReports.Line();
            this.lblHeader = new DataDynamics.ActiveReports.Label();
            this.fldAnnexure = new DataDynamics.ActiveReports.TextBox();
            this.fldIntro = new DataDynamics.ActiveReports.TextBox();
            this.lblSeverityLevel = new DataDynamics.ActiveReports.Label();
            this.lblA = new DataDynamics.ActiveReports.Label();
            this.lblB = new DataDynamics.ActiveReports.Label();
            this.lblC = new DataDynamics.ActiveReports.Label();
            this.lblD = new DataDynamics.ActiveReports.Label();
            this.lblEvent = new DataDynamics.ActiveReports.Label();
            this.lblMostSevere = new DataDynamics.ActiveReports.Label();
            this.lblModerateImpairment = new DataDynamics.ActiveReports.Label();
            this.lblMildImpairment = new DataDynamics.ActiveReports.Label();
            this.lblAlmostFullRecovery = new DataDynamics.ActiveReports.Label();
            this.lblPercentagePayouts = new DataDynamics.ActiveReports.Label();
            this.lblHeartAttack = new DataDynamics.ActiveReports.Label();
            this.lblHeartAttack1 = new DataDynamics.ActiveReports.Label();
            this.lblHeartAttack2 = new DataDynamics.ActiveReports.Label();
            this.lblHeartAttack3 = new DataDynamics.ActiveReports.Label();
            this.lblHeartAttack4 = new DataDynamics.ActiveReports.Label();
            this.lblStroke = new DataDynamics.ActiveReports.Label();
            this.lblStroke1 = new DataDynamics.ActiveReports.Label();
            this.lblStroke2 = new DataDynamics.ActiveReports.Label();
            this.lblStroke3 = new DataDynamics.ActiveReports.Label();
            this.lblStroke4 = new DataDynamics.ActiveReports.Label();
            this.lblCancer = new DataDynamics.ActiveReports.Label();
            this.lblCancer1 = new DataDynamics.ActiveReports.Label();
            this.lblCancer2 = new DataDynamics.ActiveReports.Label();
            this.lblCancer3 = new DataDynamics.ActiveReports.Label();
            this.lblCancer4 = new DataDynamics.ActiveReports.Label();
            this.lblCoronaryArtery = new DataDynamics.ActiveReports.Label();
            this.lblCoronaryArtery1 = new DataDynamics.ActiveReports.Label();
            this.lblCoronaryArtery2 = new DataDynamics.ActiveReports.Label();
            this.lblCoronaryArtery3 = new DataDynamics.ActiveReports.Label();
            this.lblCoronaryArtery4 = new DataDynamics.ActiveReports.Label();
            this.fldFiftyIrreversible = new DataDynamics.ActiveReports.TextBox();
            this.fldPrimaryMalignantCancers = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldIntro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSeverityLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMostSevere)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblModerateImpairment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMildImpairment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAlmostFullRecovery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPercentagePayouts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeartAttack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeartAttack1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeartAttack2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeartAttack3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeartAttack4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStroke)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStroke1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStroke2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStroke3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStroke4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCancer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCancer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCancer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCancer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCancer4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCoronaryArtery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCoronaryArtery1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCoronaryArtery2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCoronaryArtery3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCoronaryArtery4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFiftyIrreversible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPrimaryMalignantCancers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldAnnexure,
            this.fldIntro,
            this.lblSeverityLevel,
            this.lblA,
            this.lblB,
            this.lblC,
            this.lblD,
            this.lblEvent,
            this.lblMostSevere,
            this.lblModerateImpairment,
            this.lblMildImpairment,
            this.lblAlmostFullRecovery,
            this.lblPercentagePayouts,
            this.lblHeartAttack,
            this.lblHeartAttack1,
            this.lblHeartAttack2,
            this.lblHeartAttack3,
            this.lblHeartAttack4,
            this.lblStroke,
            this.lblStroke1,
            this.lblStroke2,
            this.lblStroke3,
            this.lblStroke4,
            this.lblCancer,
            this.lblCancer1,
            this.lblCancer2,
            this.lblCancer3,
            this.lblCancer4,
            this.lblCoronaryArtery,
            this.lblCoronaryArtery1,
            this.lblCoronaryArtery2,
            this.lblCoronaryArtery3,
            this.lblCoronaryArtery4,
            this.fldFiftyIrreversible,
            this.fldPrimaryMalignantCancers});
            this.Detail.Height = 2.325F;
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
            // fldAnnexure
            // 
            this.fldAnnexure.CanGrow = true;
            this.fldAnnexure.Height = 0.1875F;
            this.fldAnnexure.Left = 0.5F;
            this.fldAnnexure.Name = "fldAnnexure";
            this.fldAnnexure.Text = null;
            this.fldAnnexure.Top = 0.0625F;
            this.fldAnnexure.Width = 7.0625F;
            // 
            // fldIntro
            // 
            this.fldIntro.CanGrow = true;
            this.fldIntro.Height = 0.1875F;
            this.fldIntro.Left = 0.5F;
            this.fldIntro.Name = "fldIntro";
            this.fldIntro.Text = null;
            this.fldIntro.Top = 0.2625F;
            this.fldIntro.Width = 7.0625F;
            // 
            // lblSeverityLevel
            // 
            this.lblSeverityLevel.Height = 0.1875F;
            this.lblSeverityLevel.HyperLink = null;
            this.lblSeverityLevel.Left = 0.5F;
            this.lblSeverityLevel.Name = "lblSeverityLevel";
            this.lblSeverityLevel.Text = null;
            this.lblSeverityLevel.Top = 0.4625F;
            this.lblSeverityLevel.Width = 2F;
            // 
            // lblA
            // 
            this.lblA.Height = 0.1875F;
            this.lblA.HyperLink = null;
            this.lblA.Left = 2.5F;
            this.lblA.Name = "lblA";
            this.lblA.Text = null;
            this.lblA.Top = 0.4625F;
            this.lblA.Width = 1.25F;
            // 
            // lblB
            // 
            this.lblB.Height = 0.1875F;
            this.lblB.HyperLink = null;
            this.lblB.Left = 3.75F;
            this.lblB.Name = "lblB";
            this.lblB.Text = null;
            this.lblB.Top = 0.4625F;
            this.lblB.Width = 1.25F;
            // 
            // lblC
            // 
            this.lblC.Height = 0.1875F;
            this.lblC.HyperLink = null;
            this.lblC.Left = 5F;
            this.lblC.Name = "lblC";
            this.lblC.Text = null;
            this.lblC.Top = 0.4625F;
            this.lblC.Width = 1.25F;
            // 
            // lblD
            // 
            this.lblD.Height = 0.1875F;
            this.lblD.HyperLink = null;
            this.lblD.Left = 6.25F;
            this.lblD.Name = "lblD";
            this.lblD.Text = null;
            this.lblD.Top = 0.4625F;
            this.lblD.Width = 1.25F;
            // 
            // lblEvent
            // 
            this.lblEvent.Height = 0.1875F;
            this.lblEvent.HyperLink = null;
            this.lblEvent.Left = 0.5F;
            this.lblEvent.Name = "lblEvent";
            this.lblEvent.Text = null;
            this.lblEvent.Top = 0.6625F;
            this.lblEvent.Width = 2F;
            // 
            // lblMostSevere
            // 
            this.lblMostSevere.Height = 0.1875F;
            this.lblMostSevere.HyperLink = null;
            this.lblMostSevere.Left = 2.5F;
            this.lblMostSevere.Name = "lblMostSevere";
            this.lblMostSevere.Text = null;
            this.lblMostSevere.Top = 0.6625F;
            this.lblMostSevere.Width = 1.25F;
            // 
            // lblModerateImpairment
            // 
            this.lblModerateImpairment.Height = 0.1875F;
            this.lblModerateImpairment.HyperLink = null;
            this.lblModerateImpairment.Left = 3.75F;
            this.lblModerateImpairment.Name = "lblModerateImpairment";
            this.lblModerateImpairment.Text = null;
            this.lblModerateImpairment.Top = 0.6625F;
            this.lblModerateImpairment.Width = 1.25F;
            // 
            // lblMildImpairment
            // 
            this.lblMildImpairment.Height = 0.1875F;
            this.lblMildImpairment.HyperLink = null;
            this.lblMildImpairment.Left = 5F;
            this.lblMildImpairment.Name = "lblMildImpairment";
            this.lblMildImpairment.Text = null;
            this.lblMildImpairment.Top = 0.6625F;
            this.lblMildImpairment.Width = 1.25F;
            // 
            // lblAlmostFullRecovery
            // 
            this.lblAlmostFullRecovery.Height = 0.1875F;
            this.lblAlmostFullRecovery.HyperLink = null;
            this.lblAlmostFullRecovery.Left = 6.25F;
            this.lblAlmostFullRecovery.Name = "lblAlmostFullRecovery";
            this.lblAlmostFullRecovery.Text = null;
            this.lblAlmostFullRecovery.Top = 0.6625F;
            this.lblAlmostFullRecovery.Width = 1.25F;
            // 
            // lblPercentagePayouts
            // 
            this.lblPercentagePayouts.Height = 0.1875F;
            this.lblPercentagePayouts.HyperLink = null;
            this.lblPercentagePayouts.Left = 0.5F;
            this.lblPercentagePayouts.Name = "lblPercentagePayouts";
            this.lblPercentagePayouts.Text = null;
            this.lblPercentagePayouts.Top = 0.8625F;
            this.lblPercentagePayouts.Width = 7.0625F;
            // 
            // lblHeartAttack
            // 
            this.lblHeartAttack.Height = 0.1875F;
            this.lblHeartAttack.HyperLink = null;
            this.lblHeartAttack.Left = 0.5F;
            this.lblHeartAttack.Name = "lblHeartAttack";
            this.lblHeartAttack.Text = null;
            this.lblHeartAttack.Top = 1.0625F;
            this.lblHeartAttack.Width = 2F;
            // 
            // lblHeartAttack1
            // 
            this.lblHeartAttack1.Height = 0.1875F;
            this.lblHeartAttack1.HyperLink = null;
            this.lblHeartAttack1.Left = 2.5F;
            this.lblHeartAttack1.Name = "lblHeartAttack1";
            this.lblHeartAttack1.Text = "100%";
            this.lblHeartAttack1.Top = 1.0625F;
            this.lblHeartAttack1.Width = 1.25F;
            // 
            // lblHeartAttack2
            // 
            this.lblHeartAttack2.Height = 0.1875F;
            this.lblHeartAttack2.HyperLink = null;
            this.lblHeartAttack2.Left = 3.75F;
            this.lblHeartAttack2.Name = "lblHeartAttack2";
            this.lblHeartAttack2.Text = "100%";
            this.lblHeartAttack2.Top = 1.0625F;
            this.lblHeartAttack2.Width = 1.25F;
            // 
            // lblHeartAttack3
            // 
            this.lblHeartAttack3.Height = 0.1875F;
            this.lblHeartAttack3.HyperLink = null;
            this.lblHeartAttack3.Left = 5F;
            this.lblHeartAttack3.Name = "lblHeartAttack3";
            this.lblHeartAttack3.Text = "100%";
            this.lblHeartAttack3.Top = 1.0625F;
            this.lblHeartAttack3.Width = 1.25F;
            // 
            // lblHeartAttack4
            // 
            this.lblHeartAttack4.Height = 0.1875F;
            this.lblHeartAttack4.HyperLink = null;
            this.lblHeartAttack4.Left = 6.25F;
            this.lblHeartAttack4.Name = "lblHeartAttack4";
            this.lblHeartAttack4.Text = "100%";
            this.lblHeartAttack4.Top = 1.0625F;
            this.lblHeartAttack4.Width = 1.25F;
            // 
            // lblStroke
            // 
            this.lblStroke.Height = 0.1875F;
            this.lblStroke.HyperLink = null;
            this.lblStroke.Left = 0.5F;
            this.lblStroke.Name = "lblStroke";
            this.lblStroke.Text = null;
            this.lblStroke.Top = 1.2625F;
            this.lblStroke.Width = 2F;
            // 
            // lblStroke1
            // 
            this.lblStroke1.Height = 0.1875F;
            this.lblStroke1.HyperLink = null;
            this.lblStroke1.Left = 2.5F;
            this.lblStroke1.Name = "lblStroke1";
            this.lblStroke1.Text = "100%";
            this.lblStroke1.Top = 1.2625F;
            this.lblStroke1.Width = 1.25F;
            // 
            // lblStroke2
            // 
            this.lblStroke2.Height = 0.1875F;
            this.lblStroke2.HyperLink = null;
            this.lblStroke2.Left = 3.75F;
            this.lblStroke2.Name = "lblStroke2";
            this.lblStroke2.Text = "100%";
            this.lblStroke2.Top = 1.2625F;
            this.lblStroke2.Width = 1.25F;
            // 
            // lblStroke3
            // 
            this.lblStroke3.Height = 0.1875F;
            this.lblStroke3.HyperLink = null;
            this.lblStroke3.Left = 5F;
            this.lblStroke3.Name = "lblStroke3";
            this.lblStroke3.Text = "100%";
            this.lblStroke3.Top = 1.2625F;
            this.lblStroke3.Width = 1.25F;
            // 
            // lblStroke4
            // 
            this.lblStroke4.Height = 0.1875F;
            this.lblStroke4.HyperLink = null;
            this.lblStroke4.Left = 6.25F;
            this.lblStroke4.Name = "lblStroke4";
            this.lblStroke4.Text = "100%";
            this.lblStroke4.Top = 1.2625F;
            this.lblStroke4.Width = 1.25F;
            // 
            // lblCancer
            // 
            this.lblCancer.Height = 0.1875F;
            this.lblCancer.HyperLink = null;
            this.lblCancer.Left = 0.5F;
            this.lblCancer.Name = "lblCancer";
            this.lblCancer.Text = null;
            this.lblCancer.Top = 1.4625F;
            this.lblCancer.Width = 2F;
            // 
            // lblCancer1
            // 
            this.lblCancer1.Height = 0.1875F;
            this.lblCancer1.HyperLink = null;
            this.lblCancer1.Left = 2.5F;
            this.lblCancer1.Name = "lblCancer1";
            this.lblCancer1.Text = "100%";
            this.lblCancer1.Top = 1.4625F;
            this.lblCancer1.Width = 1.25F;
            // 
            // lblCancer2
            // 
            this.lblCancer2.Height = 0.1875F;
            this.lblCancer2.HyperLink = null;
            this.lblCancer2.Left = 3.75F;
            this.lblCancer2.Name = "lblCancer2";
            this.lblCancer2.Text = "100%";
            this.lblCancer2.Top = 1.4625F;
            this.lblCancer2.Width = 1.25F;
            // 
            // lblCancer3
            // 
            this.lblCancer3.Height = 0.1875F;
            this.lblCancer3.HyperLink = null;
            this.lblCancer3.Left = 5F;
            this.lblCancer3.Name = "lblCancer3";
            this.lblCancer3.Text = "100%";
            this.lblCancer3.Top = 1.4625F;
            this.lblCancer3.Width = 1.25F;
            // 
            // lblCancer4
            // 
            this.lblCancer4.Height = 0.1875F;
            this.lblCancer4.HyperLink = null;
            this.lblCancer4.Left = 6.25F;
            this.lblCancer4.Name = "lblCancer4";
            this.lblCancer4.Text = "100%";
            this.lblCancer4.Top = 1.4625F;
            this.lblCancer4.Width = 1.25F;
            // 
            // lblCoronaryArtery
            // 
            this.lblCoronaryArtery.Height = 0.1875F;
            this.lblCoronaryArtery.HyperLink = null;
            this.lblCoronaryArtery.Left = 0.5F;
            this.lblCoronaryArtery.Name = "lblCoronaryArtery";
            this.lblCoronaryArtery.Text = null;
            this.lblCoronaryArtery.Top = 1.6625F;
            this.lblCoronaryArtery.Width = 2F;
            // 
            // lblCoronaryArtery1
            // 
            this.lblCoronaryArtery1.Height = 0.1875F;
            this.lblCoronaryArtery1.HyperLink = null;
            this.lblCoronaryArtery1.Left = 2.5F;
            this.lblCoronaryArtery1.Name = "lblCoronaryArtery1";
            this.lblCoronaryArtery1.Text = "100%";
            this.lblCoronaryArtery1.Top = 1.6625F;
            this.lblCoronaryArtery1.Width = 1.25F;
            // 
            // lblCoronaryArtery2
            // 
            this.lblCoronaryArtery2.Height = 0.1875F;
            this.lblCoronaryArtery2.HyperLink = null;
            this.lblCoronaryArtery2.Left = 3.75F;
            this.lblCoronaryArtery2.Name = "lblCoronaryArtery2";
            this.lblCoronaryArtery2.Text = "100%";
            this.lblCoronaryArtery2.Top = 1.6625F;
            this.lblCoronaryArtery2.Width = 1.25F;
            // 
            // lblCoronaryArtery3
            // 
            this.lblCoronaryArtery3.Height = 0.1875F;
            this.lblCoronaryArtery3.HyperLink = null;
            this.lblCoronaryArtery3.Left = 5F;
            this.lblCoronaryArtery3.Name = "lblCoronaryArtery3";
            this.lblCoronaryArtery3.Text = "100%";
            this.lblCoronaryArtery3.Top = 1.6625F;
            this.lblCoronaryArtery3.Width = 1.25F;
            // 
            // lblCoronaryArtery4
            // 
            this.lblCoronaryArtery4.Height = 0.1875F;
            this.lblCoronaryArtery4.HyperLink = null;
            this.lblCoronaryArtery4.Left = 6.25F;
            this.lblCoronaryArtery4.Name = "lblCoronaryArtery4";
            this.lblCoronaryArtery4.Text = "100%";
            this.lblCoronaryArtery4.Top = 1.6625F;
            this.lblCoronaryArtery4.Width = 1.25F;
            // 
            // fldFiftyIrreversible
            // 
            this.fldFiftyIrreversible.CanGrow = true;
            this.fldFiftyIrreversible.Height = 0.1875F;
            this.fldFiftyIrreversible.Left = 0.5F;
            this.fldFiftyIrreversible.Name = "fldFiftyIrreversible";
            this.fldFiftyIrreversible.Text = null;
            this.fldFiftyIrreversible.Top = 1.8625F;
            this.fldFiftyIrreversible.Width = 7.0625F;
            // 
            // fldPrimaryMalignantCancers
            // 
            this.fldPrimaryMalignantCancers.CanGrow = true;
            this.fldPrimaryMalignantCancers.Height = 0.1875F;
            this.fldPrimaryMalignantCancers.Left = 0.5F;
            this.fldPrimaryMalignantCancers.Name = "fldPrimaryMalignantCancers";
            this.fldPrimaryMalignantCancers.Text = null;
            this.fldPrimaryMalignantCancers.Top = 2.0625F;
            this.fldPrimaryMalignantCancers.Width = 7.0625F;
            // 
            // PG5_CriticalIllnessBenefitBotswana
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
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldIntro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSeverityLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMostSevere)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblModerateImpairment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMildImpairment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAlmostFullRecovery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPercentagePayouts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeartAttack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeartAttack1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeartAttack2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeartAttack3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeartAttack4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStroke)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStroke1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStroke2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStroke3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStroke4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCancer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCancer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCancer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCancer3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCancer4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCoronaryArtery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCoronaryArtery1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCoronaryArtery2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCoronaryArtery3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCoronaryArtery4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFiftyIrreversible)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPrimaryMalignantCancers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        /// <summary>
        /// PopulateData sets only controls whose designer Text is null, so the sixteen percentage
        /// cells keep their fixed "100%".
        /// </summary>
        public override void PopulateData()
        {
            lblHeader.Text = ReportsRes.A25_Header;
            // String.Format puts m_annexureNb into P_AnnexureNumber; if that resource string has
            // no {0} placeholder, the number is silently omitted.
            fldAnnexure.Text = String.Format(ReportsRes.P_AnnexureNumber, m_annexureNb);

            fldIntro.Text = ReportsRes.A25_CriticalIllnessBenefitDisclosure;
            lblSeverityLevel.Text = ReportsRes.A25_SeverityLevel;
            lblA.Text = ReportsRes.A25_A;
            lblB.Text = ReportsRes.A25_B;
            lblC.Text = ReportsRes.A25_C;
            lblD.Text = ReportsRes.A25_D;
            lblEvent.Text = ReportsRes.A25_Event;
            lblMostSevere.Text = ReportsRes.A25_MostSevere;
            lblModerateImpairment.Text = ReportsRes.A25_ModerateImpairment;
            lblMildImpairment.Text = ReportsRes.A25_MildImpairment;
            lblAlmostFullRecovery.Text = ReportsRes.A25_AlmostFullRecovery;
            lblPercentagePayouts.Text = ReportsRes.A25_PercentagePayouts;
            lblHeartAttack.Text = ReportsRes.A25_HeartAttack;
            lblStroke.Text = ReportsRes.A25_Stroke;
            lblCancer.Text = ReportsRes.A25_Cancer;
            lblCoronaryArtery.Text = ReportsRes.A25_CoronaryArtery;
            fldFiftyIrreversible.Text = ReportsRes.A25_FiftyIrreversible;
            fldPrimaryMalignantCancers.Text = ReportsRes.A25_PrimaryMalignantCancers;
        }
    }
}
