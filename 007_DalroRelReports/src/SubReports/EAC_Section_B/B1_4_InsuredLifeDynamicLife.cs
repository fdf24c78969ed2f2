/*
 * Builds an ActiveReports subreport that shows insured-life details in two value columns, first
 * life and second life, beside a shared column of captions. The content sits in four stacked
 * group-header bands under a heading band, while the detail and footer bands are empty and hidden.
 * Each constructor stores the quote, builds the controls in InitializeComponent, and then calls
 * one PopulateData overload, which reads CurrentQuote and writes into those controls. That order
 * matters: PopulateData fails if the controls or the quote are not yet set. The designer leaves
 * every life band invisible, so PopulateData decides which bands appear.
 */
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports;
using DalroRel.Reports.Model;
using DalroRel.Reports.Util;
using System;

namespace DalroRel.Reports.SubReports.EAC_Section_B
{
    public class B1_4_InsuredLifeDynamicLife : AbstractReport
    {
        /// <summary>
        /// Heading band holding the full-width rule and the heading label; only the two-argument
        /// PopulateData hides it.
        /// </summary>
        private GroupHeader ghHeader;

        private Line Line16;

        private Label lblLifeDetails;

        /// <summary>
        /// Band for name, date of birth, age next birthday and sex; the designer starts it hidden.
        /// </summary>
        private GroupHeader ghLifeDetails1;

        private Label lblFirstLife;

        private Label lblLifeName;

        private Label lblLifeDOB;

        private Label lblSecondLife;

        private TextBox fldLife1Sex;

        private Label lblLifeAge;

        private Label lblLifeSex;

        private TextBox fldLife2Age;

        private TextBox fldLife1Age;

        private TextBox fldLife2Sex;

        private TextBox fldLife1Name;

        private TextBox fldLife2Name;

        /// <summary>
        /// Label115, Label116, Label121 and Label122 are the ":" separators of band one, placed
        /// between the caption column and the first-life column.
        /// </summary>
        private Label Label115;

        private Label Label116;

        private Label Label121;

        private Label Label122;

        private TextBox fldLife1DOB;

        private TextBox fldLife2DOB;

        /// <summary>
        /// Band for qualification, smoker, occupation, disability code and accident code.
        /// </summary>
        private GroupHeader ghLifeDetails2;

        private Label lblLifeQualification;

        private TextBox fldLife1Qualification;

        private TextBox fldLife2Qualification;

        private Label lblLifeSmoker;

        private TextBox fldLife2Smoker;

        private TextBox fldLife1Smoker;

        private Label lblQualification;

        private Label lblSmoker;

        private Label lblLifeAccident;

        private TextBox fldLife2AccidentCode;

        private TextBox fldLife1AccidentCode;

        private Label lblAccidentCode;

        private Label lblLifeDisable;

        private TextBox fldLife2disabilityCode;

        private TextBox fldLife1disabilityCode;

        private Label lblDisabilityCode;

        private Label lblLifeOcc;

        private TextBox fldLife1Occupation;

        private TextBox fldLife2Occupation;

        private Label lblOccupation;

        /// <summary>
        /// Band for income, SE region code, socio-economic rater and AIDS class.
        /// </summary>
        private GroupHeader ghLifeDetails3;

        private Label lblLifeSE;

        private Label lblLifeAIDS;

        private TextBox fldLife2SEclass;

        private TextBox fldLife1SEclass;

        private TextBox fldLife2AIDSclass;

        private TextBox fldLife1AIDSclass;

        private Label lblSEclass;

        private Label lblAIDSclass;

        private Label lblLifeIncome;

        private Label lblIncome;

        private TextBox fldLife1Income;

        private TextBox fldLife2Income;

        private Label lblLifeSEregionCode;

        private Label lblSEregionCode;

        private TextBox fldLife1SEregionCode;

        private TextBox fldLife2SEregionCode;

        /// <summary>
        /// Band for country of residence and postal code; the postal-code row can be hidden on its
        /// own by country or package group.
        /// </summary>
        private GroupHeader ghLifeDetails4;

        private Label lblLifeCountry;

        private Label lblLifeCode;

        private Label Label125;

        private Label lblPostalCodeColon;

        private TextBox fldLife1Country;

        private TextBox fldLife2Country;

        private TextBox fldLife1PostalCode;

        private TextBox fldLife2PostalCode;

        /// <summary>
        /// The detail band has zero height and is hidden, so all visible output comes from the
        /// group headers.
        /// </summary>
        private Detail Detail;

        private GroupFooter gfLifeDetails4;

        private GroupFooter gfLifeDetails3;

        private GroupFooter gfLifeDetails2;

        private GroupFooter gfLifeDetails1;

        private GroupFooter gfFooter;

        /// <summary>
        /// Fills the report from the quote's own insured lives. CurrentQuote is assigned first
        /// because PopulateData reads it throughout.
        /// </summary>
        public B1_4_InsuredLifeDynamicLife(Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
            PopulateData();
        }

        /// <summary>
        /// Fills the report from a caller-supplied collection instead of the quote's lives. The
        /// quote is still needed for the country code and the SE rater region.
        /// </summary>
        public B1_4_InsuredLifeDynamicLife(Quote quote, InsuredLifeCollection lives, bool displayHeader)
        {
            CurrentQuote = quote;
            InitializeComponent();
            PopulateData(lives, displayHeader);
        }

        /// <summary>
        /// Empty handler, attached to ReportStart in InitializeComponent.
        /// </summary>
        private void B1_4_InsuredLifeDynamicLife_ReportStart(object sender, EventArgs eArgs)
        {
        }

        #region ActiveReport Designer generated code
        /// <summary>
        /// Lays out three columns: captions at left 0.5, ":" labels near 2.43, first-life values
        /// near 2.57 and second-life values near 5.23. First-life boxes start as "&lt;Unknown&gt;"
        /// and second-life boxes as null, so an unfilled second column prints blank. Sections are
        /// added as headers 1 to 4, then detail, then footers 4 to 1, which nests each footer
        /// inside its header. The page is 8.27 by 11.69.
        /// </summary>
        public void InitializeComponent()
        {
            var resources = new global::System.ComponentModel.ComponentResourceManager(typeof(B1_4_InsuredLifeDynamicLife));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.Line16 = new DataDynamics.ActiveReports.Line();
            this.lblLifeDetails = new DataDynamics.ActiveReports.Label();
            this.gfFooter = new DataDynamics.ActiveReports.GroupFooter();
            this.ghLifeDetails1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblFirstLife = new DataDynamics.ActiveReports.Label();
            this.lblLifeName = new DataDynamics.ActiveReports.Label();
            this.lblLifeDOB = new DataDynamics.ActiveReports.Label();
            this.lblSecondLife = new DataDynamics.ActiveReports.Label();
            this.fldLife1Sex = new DataDynamics.ActiveReports.TextBox();
            this.lblLifeAge = new DataDynamics.ActiveReports.Label();
            this.lblLifeSex = new DataDynamics.ActiveReports.Label();
            this.fldLife2Age = new DataDynamics.ActiveReports.TextBox();
            this.fldLife1Age = new DataDynamics.ActiveReports.TextBox();
            this.fldLife2Sex = new DataDynamics.ActiveReports.TextBox();
            this.fldLife1Name = new DataDynamics.ActiveReports.TextBox();
            this.fldLife2Name = new DataDynamics.ActiveReports.TextBox();
            this.Label115 = new DataDynamics.ActiveReports.Label();
            this.Label116 = new DataDynamics.ActiveReports.Label();
            this.Label121 = new DataDynamics.ActiveReports.Label();
            this.Label122 = new DataDynamics.ActiveReports.Label();
            this.fldLife1DOB = new DataDynamics.ActiveReports.TextBox();
            this.fldLife2DOB = new DataDynamics.ActiveReports.TextBox();
            this.gfLifeDetails1 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghLifeDetails2 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblLifeQualification = new DataDynamics.ActiveReports.Label();
            this.fldLife1Qualification = new DataDynamics.ActiveReports.TextBox();
            this.fldLife2Qualification = new DataDynamics.ActiveReports.TextBox();
            this.lblLifeSmoker = new DataDynamics.ActiveReports.Label();
            this.fldLife2Smoker = new DataDynamics.ActiveReports.TextBox();
            this.fldLife1Smoker = new DataDynamics.ActiveReports.TextBox();
            this.lblQualification = new DataDynamics.ActiveReports.Label();
            this.lblSmoker = new DataDynamics.ActiveReports.Label();
            this.lblLifeAccident = new DataDynamics.ActiveReports.Label();
            this.fldLife2AccidentCode = new DataDynamics.ActiveReports.TextBox();
            this.fldLife1AccidentCode = new DataDynamics.ActiveReports.TextBox();
            this.lblAccidentCode = new DataDynamics.ActiveReports.Label();
            this.lblLifeDisable = new DataDynamics.ActiveReports.Label();
            this.fldLife2disabilityCode = new DataDynamics.ActiveReports.TextBox();
            this.fldLife1disabilityCode = new DataDynamics.ActiveReports.TextBox();
            this.lblDisabilityCode = new DataDynamics.ActiveReports.Label();
            this.lblLifeOcc = new DataDynamics.ActiveReports.Label();
            this.fldLife1Occupation = new DataDynamics.ActiveReports.TextBox();
            this.fldLife2Occupation = new DataDynamics.ActiveReports.TextBox();
            this.lblOccupation = new DataDynamics.ActiveReports.Label();
            this.gfLifeDetails2 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghLifeDetails3 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblLifeSE = new DataDynamics.ActiveReports.Label();
            this.lblLifeAIDS = new DataDynamics.ActiveReports.Label();
            this.fldLife2SEclass = new DataDynamics.ActiveReports.TextBox();
            this.fldLife1SEclass = new DataDynamics.ActiveReports.TextBox();
            this.fldLife2AIDSclass = new DataDynamics.ActiveReports.TextBox();
            this.fldLife1AIDSclass = new DataDynamics.ActiveReports.TextBox();
            this.lblSEclass = new DataDynamics.ActiveReports.Label();
            this.lblAIDSclass = new DataDynamics.ActiveReports.Label();
            this.lblLifeIncome = new DataDynamics.ActiveReports.Label();
            this.lblIncome = new DataDynamics.ActiveReports.Label();
            this.fldLife1Income = new DataDynamics.ActiveReports.TextBox();
            this.fldLife2Income = new DataDynamics.ActiveReports.TextBox();
            this.lblLifeSEregionCode = new DataDynamics.ActiveReports.Label();
            this.lblSEregionCode = new DataDynamics.ActiveReports.Label();
            this.fldLife1SEregionCode = new DataDynamics.ActiveReports.TextBox();
            this.fldLife2SEregionCode = new DataDynamics.ActiveReports.TextBox();
            this.gfLifeDetails3 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghLifeDetails4 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblLifeCountry = new DataDynamics.ActiveReports.Label();
            this.lblLifeCode = new DataDynamics.ActiveReports.Label();
            this.Label125 = new DataDynamics.ActiveReports.Label();
            this.lblPostalCodeColon = new DataDynamics.ActiveReports.Label();
            this.fldLife1Country = new DataDynamics.ActiveReports.TextBox();
            this.fldLife2Country = new DataDynamics.ActiveReports.TextBox();
            this.fldLife1PostalCode = new DataDynamics.ActiveReports.TextBox();
            this.fldLife2PostalCode = new DataDynamics.ActiveReports.TextBox();
            this.gfLifeDetails4 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFirstLife)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeDOB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSecondLife)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1Sex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeSex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2Age)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1Age)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2Sex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label115)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label116)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label121)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label122)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1DOB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2DOB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeQualification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1Qualification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2Qualification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeSmoker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2Smoker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1Smoker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblQualification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSmoker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeAccident)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2AccidentCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1AccidentCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAccidentCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeDisable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2disabilityCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1disabilityCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDisabilityCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeOcc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1Occupation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2Occupation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOccupation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeSE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeAIDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2SEclass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1SEclass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2AIDSclass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1AIDSclass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSEclass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAIDSclass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeIncome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIncome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1Income)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2Income)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeSEregionCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSEregionCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1SEregionCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2SEregionCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label125)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPostalCodeColon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1Country)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2Country)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1PostalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2PostalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Height = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Visible = false;
            // 
            // ghHeader
            // 
            this.ghHeader.CanShrink = true;
            this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.Line16,
                this.lblLifeDetails});
            this.ghHeader.Height = 0.2805555F;
            this.ghHeader.Name = "ghHeader";
            // 
            // Line16
            // 
            this.Line16.Height = 0F;
            this.Line16.Left = 0F;
            this.Line16.LineWeight = 1F;
            this.Line16.Name = "Line16";
            this.Line16.Top = 0F;
            this.Line16.Width = 7.5F;
            this.Line16.X1 = 0F;
            this.Line16.X2 = 7.5F;
            this.Line16.Y1 = 0F;
            this.Line16.Y2 = 0F;
            // 
            // lblLifeDetails
            // 
            this.lblLifeDetails.Height = 0.1875F;
            this.lblLifeDetails.HyperLink = null;
            this.lblLifeDetails.Left = 0F;
            this.lblLifeDetails.Name = "lblLifeDetails";
            this.lblLifeDetails.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            this.lblLifeDetails.Text = "<Unknown>";
            this.lblLifeDetails.Top = 0.043F;
            this.lblLifeDetails.Width = 7.479167F;
            // 
            // gfFooter
            // 
            this.gfFooter.CanShrink = true;
            this.gfFooter.Height = 0F;
            this.gfFooter.Name = "gfFooter";
            this.gfFooter.Visible = false;
            // 
            // ghLifeDetails1
            // 
            this.ghLifeDetails1.CanShrink = true;
            this.ghLifeDetails1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.lblFirstLife,
                this.lblLifeName,
                this.lblLifeDOB,
                this.lblSecondLife,
                this.fldLife1Sex,
                this.lblLifeAge,
                this.lblLifeSex,
                this.fldLife2Age,
                this.fldLife1Age,
                this.fldLife2Sex,
                this.fldLife1Name,
                this.fldLife2Name,
                this.Label115,
                this.Label116,
                this.Label121,
                this.Label122,
                this.fldLife1DOB,
                this.fldLife2DOB});
            this.ghLifeDetails1.Height = 1.217083F;
            this.ghLifeDetails1.Name = "ghLifeDetails1";
            this.ghLifeDetails1.Visible = false;
            // 
            // lblFirstLife
            // 
            this.lblFirstLife.Height = 0.2083333F;
            this.lblFirstLife.HyperLink = null;
            this.lblFirstLife.Left = 2.573F;
            this.lblFirstLife.Name = "lblFirstLife";
            this.lblFirstLife.Style = "font-weight: bold; text-decoration: underline; vertical-align: middle";
            this.lblFirstLife.Text = "<Unknown>";
            this.lblFirstLife.Top = 0.022F;
            this.lblFirstLife.Width = 2.333333F;
            // 
            // lblLifeName
            // 
            this.lblLifeName.Height = 0.2083333F;
            this.lblLifeName.HyperLink = null;
            this.lblLifeName.Left = 0.5000832F;
            this.lblLifeName.Name = "lblLifeName";
            this.lblLifeName.Style = "vertical-align: middle";
            this.lblLifeName.Text = "Name";
            this.lblLifeName.Top = 0.2511667F;
            this.lblLifeName.Width = 1.916667F;
            // 
            // lblLifeDOB
            // 
            this.lblLifeDOB.Height = 0.2083333F;
            this.lblLifeDOB.HyperLink = null;
            this.lblLifeDOB.Left = 0.5000832F;
            this.lblLifeDOB.Name = "lblLifeDOB";
            this.lblLifeDOB.Style = "vertical-align: middle";
            this.lblLifeDOB.Text = "Date of birth";
            this.lblLifeDOB.Top = 0.4803334F;
            this.lblLifeDOB.Width = 1.916667F;
            // 
            // lblSecondLife
            // 
            this.lblSecondLife.Height = 0.2083333F;
            this.lblSecondLife.HyperLink = null;
            this.lblSecondLife.Left = 5.22925F;
            this.lblSecondLife.Name = "lblSecondLife";
            this.lblSecondLife.Style = "font-weight: bold; text-decoration: underline; vertical-align: middle";
            this.lblSecondLife.Text = global::DalroRel.Reports.ReportsRes.String1;
            this.lblSecondLife.Top = 0.022F;
            this.lblSecondLife.Width = 2.333333F;
            // 
            // fldLife1Sex
            // 
            this.fldLife1Sex.Height = 0.2083333F;
            this.fldLife1Sex.Left = 2.573F;
            this.fldLife1Sex.Name = "fldLife1Sex";
            this.fldLife1Sex.OutputFormat = resources.GetString("fldLife1Sex.OutputFormat");
            this.fldLife1Sex.Style = "vertical-align: middle";
            this.fldLife1Sex.Text = "<Unknown>";
            this.fldLife1Sex.Top = 0.9386667F;
            this.fldLife1Sex.Width = 2.333333F;
            // 
            // lblLifeAge
            // 
            this.lblLifeAge.Height = 0.2083333F;
            this.lblLifeAge.HyperLink = null;
            this.lblLifeAge.Left = 0.5000832F;
            this.lblLifeAge.Name = "lblLifeAge";
            this.lblLifeAge.Style = "vertical-align: middle";
            this.lblLifeAge.Text = "Age next birthday";
            this.lblLifeAge.Top = 0.7095F;
            this.lblLifeAge.Width = 1.916667F;
            // 
            // lblLifeSex
            // 
            this.lblLifeSex.Height = 0.2083333F;
            this.lblLifeSex.HyperLink = null;
            this.lblLifeSex.Left = 0.5000832F;
            this.lblLifeSex.Name = "lblLifeSex";
            this.lblLifeSex.Style = "vertical-align: middle";
            this.lblLifeSex.Text = "Sex";
            this.lblLifeSex.Top = 0.9386667F;
            this.lblLifeSex.Width = 1.916667F;
            // 
            // fldLife2Age
            // 
            this.fldLife2Age.CanGrow = false;
            this.fldLife2Age.Height = 0.2083333F;
            this.fldLife2Age.Left = 5.22925F;
            this.fldLife2Age.Name = "fldLife2Age";
            this.fldLife2Age.OutputFormat = resources.GetString("fldLife2Age.OutputFormat");
            this.fldLife2Age.Style = "vertical-align: middle";
            this.fldLife2Age.Text = null;
            this.fldLife2Age.Top = 0.7095F;
            this.fldLife2Age.Width = 2.333333F;
            // 
            // fldLife1Age
            // 
            this.fldLife1Age.Height = 0.2083333F;
            this.fldLife1Age.Left = 2.573F;
            this.fldLife1Age.Name = "fldLife1Age";
            this.fldLife1Age.OutputFormat = resources.GetString("fldLife1Age.OutputFormat");
            this.fldLife1Age.Style = "vertical-align: middle";
            this.fldLife1Age.Text = "<Unknown>";
            this.fldLife1Age.Top = 0.7095F;
            this.fldLife1Age.Width = 2.333333F;
            // 
            // fldLife2Sex
            // 
            this.fldLife2Sex.Height = 0.2083333F;
            this.fldLife2Sex.Left = 5.22925F;
            this.fldLife2Sex.Name = "fldLife2Sex";
            this.fldLife2Sex.OutputFormat = resources.GetString("fldLife2Sex.OutputFormat");
            this.fldLife2Sex.Style = "vertical-align: middle";
            this.fldLife2Sex.Text = null;
            this.fldLife2Sex.Top = 0.9386667F;
            this.fldLife2Sex.Width = 2.333333F;
            // 
            // fldLife1Name
            // 
            this.fldLife1Name.Height = 0.2083333F;
            this.fldLife1Name.Left = 2.573F;
            this.fldLife1Name.Name = "fldLife1Name";
            this.fldLife1Name.Style = "vertical-align: middle";
            this.fldLife1Name.Text = "<Unknown>";
            this.fldLife1Name.Top = 0.2511667F;
            this.fldLife1Name.Width = 2.333333F;
            // 
            // fldLife2Name
            // 
            this.fldLife2Name.Height = 0.2083333F;
            this.fldLife2Name.Left = 5.22925F;
            this.fldLife2Name.Name = "fldLife2Name";
            this.fldLife2Name.Style = "vertical-align: middle";
            this.fldLife2Name.Text = null;
            this.fldLife2Name.Top = 0.2511667F;
            this.fldLife2Name.Width = 2.333333F;
            // 
            // Label115
            // 
            this.Label115.Height = 0.2083333F;
            this.Label115.HyperLink = null;
            this.Label115.Left = 2.427166F;
            this.Label115.Name = "Label115";
            this.Label115.Style = "text-align: center; vertical-align: middle";
            this.Label115.Text = ":";
            this.Label115.Top = 0.2511667F;
            this.Label115.Width = 0.125F;
            // 
            // Label116
            // 
            this.Label116.Height = 0.2083333F;
            this.Label116.HyperLink = null;
            this.Label116.Left = 2.427166F;
            this.Label116.Name = "Label116";
            this.Label116.Style = "text-align: center; vertical-align: middle";
            this.Label116.Text = ":";
            this.Label116.Top = 0.4803334F;
            this.Label116.Width = 0.125F;
            // 
            // Label121
            // 
            this.Label121.Height = 0.2083333F;
            this.Label121.HyperLink = null;
            this.Label121.Left = 2.427166F;
            this.Label121.Name = "Label121";
            this.Label121.Style = "text-align: center; vertical-align: middle";
            this.Label121.Text = ":";
            this.Label121.Top = 0.7095F;
            this.Label121.Width = 0.125F;
            // 
            // Label122
            // 
            this.Label122.Height = 0.2083333F;
            this.Label122.HyperLink = null;
            this.Label122.Left = 2.427166F;
            this.Label122.Name = "Label122";
            this.Label122.Style = "text-align: center; vertical-align: middle";
            this.Label122.Text = ":";
            this.Label122.Top = 0.9386667F;
            this.Label122.Width = 0.125F;
            // 
            // fldLife1DOB
            // 
            this.fldLife1DOB.Height = 0.2083333F;
            this.fldLife1DOB.Left = 2.573F;
            this.fldLife1DOB.Name = "fldLife1DOB";
            this.fldLife1DOB.Style = "vertical-align: middle";
            this.fldLife1DOB.Text = "-";
            this.fldLife1DOB.Top = 0.4803334F;
            this.fldLife1DOB.Width = 2.333333F;
            // 
            // fldLife2DOB
            // 
            this.fldLife2DOB.Height = 0.2083333F;
            this.fldLife2DOB.Left = 5.22925F;
            this.fldLife2DOB.Name = "fldLife2DOB";
            this.fldLife2DOB.Style = "vertical-align: middle";
            this.fldLife2DOB.Text = null;
            this.fldLife2DOB.Top = 0.4803334F;
            this.fldLife2DOB.Width = 2.333333F;
            // 
            // gfLifeDetails1
            // 
            this.gfLifeDetails1.CanShrink = true;
            this.gfLifeDetails1.Height = 0F;
            this.gfLifeDetails1.Name = "gfLifeDetails1";
            this.gfLifeDetails1.Visible = false;
            // 
            // ghLifeDetails2
            // 
            this.ghLifeDetails2.CanShrink = true;
            this.ghLifeDetails2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.lblLifeQualification,
                this.fldLife1Qualification,
                this.fldLife2Qualification,
                this.lblLifeSmoker,
                this.fldLife2Smoker,
                this.fldLife1Smoker,
                this.lblQualification,
                this.lblSmoker,
                this.lblLifeAccident,
                this.fldLife2AccidentCode,
                this.fldLife1AccidentCode,
                this.lblAccidentCode,
                this.lblLifeDisable,
                this.fldLife2disabilityCode,
                this.fldLife1disabilityCode,
                this.lblDisabilityCode,
                this.lblLifeOcc,
                this.fldLife1Occupation,
                this.fldLife2Occupation,
                this.lblOccupation});
            this.ghLifeDetails2.Height = 1.260417F;
            this.ghLifeDetails2.Name = "ghLifeDetails2";
            this.ghLifeDetails2.Visible = false;
            // 
            // lblLifeQualification
            // 
            this.lblLifeQualification.Height = 0.2083333F;
            this.lblLifeQualification.HyperLink = null;
            this.lblLifeQualification.Left = 0.5F;
            this.lblLifeQualification.Name = "lblLifeQualification";
            this.lblLifeQualification.Style = "vertical-align: middle";
            this.lblLifeQualification.Text = "Qualification";
            this.lblLifeQualification.Top = 0.06F;
            this.lblLifeQualification.Width = 1.916667F;
            // 
            // fldLife1Qualification
            // 
            this.fldLife1Qualification.CanShrink = true;
            this.fldLife1Qualification.Height = 0.2048611F;
            this.fldLife1Qualification.Left = 2.573611F;
            this.fldLife1Qualification.Name = "fldLife1Qualification";
            this.fldLife1Qualification.Style = "vertical-align: middle";
            this.fldLife1Qualification.Text = "4 Year Degree or Two 3 Year Degrees";
            this.fldLife1Qualification.Top = 0.06F;
            this.fldLife1Qualification.Width = 2.624305F;
            // 
            // fldLife2Qualification
            // 
            this.fldLife2Qualification.CanShrink = true;
            this.fldLife2Qualification.Height = 0.2048611F;
            this.fldLife2Qualification.Left = 5.23125F;
            this.fldLife2Qualification.Name = "fldLife2Qualification";
            this.fldLife2Qualification.Style = "vertical-align: middle";
            this.fldLife2Qualification.Text = null;
            this.fldLife2Qualification.Top = 0.06F;
            this.fldLife2Qualification.Width = 2.427778F;
            // 
            // lblLifeSmoker
            // 
            this.lblLifeSmoker.Height = 0.2083333F;
            this.lblLifeSmoker.HyperLink = null;
            this.lblLifeSmoker.Left = 0.5F;
            this.lblLifeSmoker.Name = "lblLifeSmoker";
            this.lblLifeSmoker.Style = "vertical-align: middle";
            this.lblLifeSmoker.Text = "Smoker";
            this.lblLifeSmoker.Top = 0.2891667F;
            this.lblLifeSmoker.Width = 1.916667F;
            // 
            // fldLife2Smoker
            // 
            this.fldLife2Smoker.Height = 0.2083333F;
            this.fldLife2Smoker.Left = 5.229167F;
            this.fldLife2Smoker.Name = "fldLife2Smoker";
            this.fldLife2Smoker.OutputFormat = resources.GetString("fldLife2Smoker.OutputFormat");
            this.fldLife2Smoker.Style = "vertical-align: middle";
            this.fldLife2Smoker.Text = null;
            this.fldLife2Smoker.Top = 0.2891667F;
            this.fldLife2Smoker.Width = 2.333333F;
            // 
            // fldLife1Smoker
            // 
            this.fldLife1Smoker.Height = 0.2083333F;
            this.fldLife1Smoker.Left = 2.572917F;
            this.fldLife1Smoker.Name = "fldLife1Smoker";
            this.fldLife1Smoker.OutputFormat = resources.GetString("fldLife1Smoker.OutputFormat");
            this.fldLife1Smoker.Style = "vertical-align: middle";
            this.fldLife1Smoker.Text = "<Unknown>";
            this.fldLife1Smoker.Top = 0.2891667F;
            this.fldLife1Smoker.Width = 2.333333F;
            // 
            // lblQualification
            // 
            this.lblQualification.Height = 0.2083333F;
            this.lblQualification.HyperLink = null;
            this.lblQualification.Left = 2.427083F;
            this.lblQualification.Name = "lblQualification";
            this.lblQualification.Style = "text-align: center; vertical-align: middle";
            this.lblQualification.Text = ":";
            this.lblQualification.Top = 0.06F;
            this.lblQualification.Width = 0.125F;
            // 
            // lblSmoker
            // 
            this.lblSmoker.Height = 0.2083333F;
            this.lblSmoker.HyperLink = null;
            this.lblSmoker.Left = 2.427083F;
            this.lblSmoker.Name = "lblSmoker";
            this.lblSmoker.Style = "text-align: center; vertical-align: middle";
            this.lblSmoker.Text = ":";
            this.lblSmoker.Top = 0.2891667F;
            this.lblSmoker.Width = 0.125F;
            // 
            // lblLifeAccident
            // 
            this.lblLifeAccident.Height = 0.1875F;
            this.lblLifeAccident.HyperLink = null;
            this.lblLifeAccident.Left = 0.5F;
            this.lblLifeAccident.Name = "lblLifeAccident";
            this.lblLifeAccident.Style = "vertical-align: middle";
            this.lblLifeAccident.Text = "Accident code";
            this.lblLifeAccident.Top = 0.9870833F;
            this.lblLifeAccident.Width = 1.916667F;
            // 
            // fldLife2AccidentCode
            // 
            this.fldLife2AccidentCode.Height = 0.1875F;
            this.fldLife2AccidentCode.Left = 5.229167F;
            this.fldLife2AccidentCode.Name = "fldLife2AccidentCode";
            this.fldLife2AccidentCode.OutputFormat = resources.GetString("fldLife2AccidentCode.OutputFormat");
            this.fldLife2AccidentCode.Style = "vertical-align: middle";
            this.fldLife2AccidentCode.Text = null;
            this.fldLife2AccidentCode.Top = 0.9870833F;
            this.fldLife2AccidentCode.Width = 2.333333F;
            // 
            // fldLife1AccidentCode
            // 
            this.fldLife1AccidentCode.Height = 0.1875F;
            this.fldLife1AccidentCode.Left = 2.572917F;
            this.fldLife1AccidentCode.Name = "fldLife1AccidentCode";
            this.fldLife1AccidentCode.OutputFormat = resources.GetString("fldLife1AccidentCode.OutputFormat");
            this.fldLife1AccidentCode.Style = "vertical-align: middle";
            this.fldLife1AccidentCode.Text = "<Unknown>";
            this.fldLife1AccidentCode.Top = 0.9870833F;
            this.fldLife1AccidentCode.Width = 2.333333F;
            // 
            // lblAccidentCode
            // 
            this.lblAccidentCode.Height = 0.1875F;
            this.lblAccidentCode.HyperLink = null;
            this.lblAccidentCode.Left = 2.427083F;
            this.lblAccidentCode.Name = "lblAccidentCode";
            this.lblAccidentCode.Style = "text-align: center; vertical-align: middle";
            this.lblAccidentCode.Text = ":";
            this.lblAccidentCode.Top = 0.9870833F;
            this.lblAccidentCode.Width = 0.125F;
            // 
            // lblLifeDisable
            // 
            this.lblLifeDisable.Height = 0.2083333F;
            this.lblLifeDisable.HyperLink = null;
            this.lblLifeDisable.Left = 0.5F;
            this.lblLifeDisable.Name = "lblLifeDisable";
            this.lblLifeDisable.Style = "vertical-align: middle";
            this.lblLifeDisable.Text = "Disability code";
            this.lblLifeDisable.Top = 0.7474999F;
            this.lblLifeDisable.Width = 1.916667F;
            // 
            // fldLife2disabilityCode
            // 
            this.fldLife2disabilityCode.Height = 0.2083333F;
            this.fldLife2disabilityCode.Left = 5.229167F;
            this.fldLife2disabilityCode.Name = "fldLife2disabilityCode";
            this.fldLife2disabilityCode.OutputFormat = resources.GetString("fldLife2disabilityCode.OutputFormat");
            this.fldLife2disabilityCode.Style = "vertical-align: middle";
            this.fldLife2disabilityCode.Text = null;
            this.fldLife2disabilityCode.Top = 0.7474999F;
            this.fldLife2disabilityCode.Width = 2.333333F;
            // 
            // fldLife1disabilityCode
            // 
            this.fldLife1disabilityCode.Height = 0.2083333F;
            this.fldLife1disabilityCode.Left = 2.572917F;
            this.fldLife1disabilityCode.Name = "fldLife1disabilityCode";
            this.fldLife1disabilityCode.OutputFormat = resources.GetString("fldLife1disabilityCode.OutputFormat");
            this.fldLife1disabilityCode.Style = "vertical-align: middle";
            this.fldLife1disabilityCode.Text = "<Unknown>";
            this.fldLife1disabilityCode.Top = 0.7474999F;
            this.fldLife1disabilityCode.Width = 2.333333F;
            // 
            // lblDisabilityCode
            // 
            this.lblDisabilityCode.Height = 0.2083333F;
            this.lblDisabilityCode.HyperLink = null;
            this.lblDisabilityCode.Left = 2.427083F;
            this.lblDisabilityCode.Name = "lblDisabilityCode";
            this.lblDisabilityCode.Style = "text-align: center; vertical-align: middle";
            this.lblDisabilityCode.Text = ":";
            this.lblDisabilityCode.Top = 0.7474999F;
            this.lblDisabilityCode.Width = 0.125F;
            // 
            // lblLifeOcc
            // 
            this.lblLifeOcc.Height = 0.2090278F;
            this.lblLifeOcc.HyperLink = null;
            this.lblLifeOcc.Left = 0.5F;
            this.lblLifeOcc.Name = "lblLifeOcc";
            this.lblLifeOcc.Style = "vertical-align: middle";
            this.lblLifeOcc.Text = "Occupation";
            this.lblLifeOcc.Top = 0.5155556F;
            this.lblLifeOcc.Width = 1.91875F;
            // 
            // fldLife1Occupation
            // 
            this.fldLife1Occupation.CanShrink = true;
            this.fldLife1Occupation.Height = 0.2083333F;
            this.fldLife1Occupation.Left = 2.572917F;
            this.fldLife1Occupation.Name = "fldLife1Occupation";
            this.fldLife1Occupation.Style = "vertical-align: middle";
            this.fldLife1Occupation.Text = "<Unknown>";
            this.fldLife1Occupation.Top = 0.5183333F;
            this.fldLife1Occupation.Width = 2.625F;
            // 
            // fldLife2Occupation
            // 
            this.fldLife2Occupation.CanShrink = true;
            this.fldLife2Occupation.Height = 0.2090278F;
            this.fldLife2Occupation.Left = 5.227083F;
            this.fldLife2Occupation.Name = "fldLife2Occupation";
            this.fldLife2Occupation.Style = "vertical-align: middle";
            this.fldLife2Occupation.Text = null;
            this.fldLife2Occupation.Top = 0.5155556F;
            this.fldLife2Occupation.Width = 2.3375F;
            // 
            // lblOccupation
            // 
            this.lblOccupation.Height = 0.2083333F;
            this.lblOccupation.HyperLink = null;
            this.lblOccupation.Left = 2.427083F;
            this.lblOccupation.Name = "lblOccupation";
            this.lblOccupation.Style = "text-align: center; vertical-align: middle";
            this.lblOccupation.Text = ":";
            this.lblOccupation.Top = 0.5183333F;
            this.lblOccupation.Width = 0.125F;
            // 
            // gfLifeDetails2
            // 
            this.gfLifeDetails2.CanShrink = true;
            this.gfLifeDetails2.Height = 0F;
            this.gfLifeDetails2.Name = "gfLifeDetails2";
            this.gfLifeDetails2.Visible = false;
            // 
            // ghLifeDetails3
            // 
            this.ghLifeDetails3.CanShrink = true;
            this.ghLifeDetails3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.lblLifeSE,
                this.lblLifeAIDS,
                this.fldLife2SEclass,
                this.fldLife1SEclass,
                this.fldLife2AIDSclass,
                this.fldLife1AIDSclass,
                this.lblSEclass,
                this.lblAIDSclass,
                this.lblLifeIncome,
                this.lblIncome,
                this.fldLife1Income,
                this.fldLife2Income,
                this.lblLifeSEregionCode,
                this.lblSEregionCode,
                this.fldLife1SEregionCode,
                this.fldLife2SEregionCode});
            this.ghLifeDetails3.Height = 0.9270834F;
            this.ghLifeDetails3.Name = "ghLifeDetails3";
            this.ghLifeDetails3.Visible = false;
            // 
            // lblLifeSE
            // 
            this.lblLifeSE.Height = 0.21875F;
            this.lblLifeSE.HyperLink = null;
            this.lblLifeSE.Left = 0.5F;
            this.lblLifeSE.Name = "lblLifeSE";
            this.lblLifeSE.Style = "vertical-align: middle";
            this.lblLifeSE.Text = "Socio-economic rater";
            this.lblLifeSE.Top = 0.47F;
            this.lblLifeSE.Width = 1.90625F;
            // 
            // lblLifeAIDS
            // 
            this.lblLifeAIDS.Height = 0.2083333F;
            this.lblLifeAIDS.HyperLink = null;
            this.lblLifeAIDS.Left = 0.5F;
            this.lblLifeAIDS.Name = "lblLifeAIDS";
            this.lblLifeAIDS.Style = "vertical-align: middle";
            this.lblLifeAIDS.Text = "AIDS class";
            this.lblLifeAIDS.Top = 0.7095834F;
            this.lblLifeAIDS.Width = 1.90625F;
            // 
            // fldLife2SEclass
            // 
            this.fldLife2SEclass.CanShrink = true;
            this.fldLife2SEclass.Height = 0.21875F;
            this.fldLife2SEclass.Left = 5.229167F;
            this.fldLife2SEclass.Name = "fldLife2SEclass";
            this.fldLife2SEclass.OutputFormat = resources.GetString("fldLife2SEclass.OutputFormat");
            this.fldLife2SEclass.Style = "vertical-align: middle";
            this.fldLife2SEclass.Text = null;
            this.fldLife2SEclass.Top = 0.47F;
            this.fldLife2SEclass.Width = 2.34375F;
            // 
            // fldLife1SEclass
            // 
            this.fldLife1SEclass.CanShrink = true;
            this.fldLife1SEclass.Height = 0.2083333F;
            this.fldLife1SEclass.Left = 2.572917F;
            this.fldLife1SEclass.Name = "fldLife1SEclass";
            this.fldLife1SEclass.OutputFormat = resources.GetString("fldLife1SEclass.OutputFormat");
            this.fldLife1SEclass.Style = "vertical-align: middle";
            this.fldLife1SEclass.Text = "<Unknown>";
            this.fldLife1SEclass.Top = 0.4804168F;
            this.fldLife1SEclass.Width = 2.322917F;
            // 
            // fldLife2AIDSclass
            // 
            this.fldLife2AIDSclass.CanShrink = true;
            this.fldLife2AIDSclass.Height = 0.2083333F;
            this.fldLife2AIDSclass.Left = 5.229167F;
            this.fldLife2AIDSclass.Name = "fldLife2AIDSclass";
            this.fldLife2AIDSclass.OutputFormat = resources.GetString("fldLife2AIDSclass.OutputFormat");
            this.fldLife2AIDSclass.Style = "vertical-align: middle";
            this.fldLife2AIDSclass.Text = null;
            this.fldLife2AIDSclass.Top = 0.7095834F;
            this.fldLife2AIDSclass.Width = 2.34375F;
            // 
            // fldLife1AIDSclass
            // 
            this.fldLife1AIDSclass.CanShrink = true;
            this.fldLife1AIDSclass.Height = 0.2083333F;
            this.fldLife1AIDSclass.Left = 2.572917F;
            this.fldLife1AIDSclass.Name = "fldLife1AIDSclass";
            this.fldLife1AIDSclass.OutputFormat = resources.GetString("fldLife1AIDSclass.OutputFormat");
            this.fldLife1AIDSclass.Style = "vertical-align: middle";
            this.fldLife1AIDSclass.Text = "<Unknown>";
            this.fldLife1AIDSclass.Top = 0.7095834F;
            this.fldLife1AIDSclass.Width = 2.322917F;
            // 
            // lblSEclass
            // 
            this.lblSEclass.Height = 0.2083333F;
            this.lblSEclass.HyperLink = null;
            this.lblSEclass.Left = 2.427083F;
            this.lblSEclass.Name = "lblSEclass";
            this.lblSEclass.Style = "text-align: center; vertical-align: middle";
            this.lblSEclass.Text = ":";
            this.lblSEclass.Top = 0.4804168F;
            this.lblSEclass.Width = 0.125F;
            // 
            // lblAIDSclass
            // 
            this.lblAIDSclass.Height = 0.2083333F;
            this.lblAIDSclass.HyperLink = null;
            this.lblAIDSclass.Left = 2.427083F;
            this.lblAIDSclass.Name = "lblAIDSclass";
            this.lblAIDSclass.Style = "text-align: center; vertical-align: middle";
            this.lblAIDSclass.Text = ":";
            this.lblAIDSclass.Top = 0.7095834F;
            this.lblAIDSclass.Width = 0.125F;
            // 
            // lblLifeIncome
            // 
            this.lblLifeIncome.Height = 0.2055556F;
            this.lblLifeIncome.HyperLink = null;
            this.lblLifeIncome.Left = 0.5F;
            this.lblLifeIncome.Name = "lblLifeIncome";
            this.lblLifeIncome.Style = "vertical-align: middle";
            this.lblLifeIncome.Text = "Income";
            this.lblLifeIncome.Top = 0.02347229F;
            this.lblLifeIncome.Width = 1.91875F;
            // 
            // lblIncome
            // 
            this.lblIncome.Height = 0.2083333F;
            this.lblIncome.HyperLink = null;
            this.lblIncome.Left = 2.427083F;
            this.lblIncome.Name = "lblIncome";
            this.lblIncome.Style = "text-align: center; vertical-align: middle";
            this.lblIncome.Text = ":";
            this.lblIncome.Top = 0.0220834F;
            this.lblIncome.Width = 0.125F;
            // 
            // fldLife1Income
            // 
            this.fldLife1Income.Height = 0.2083333F;
            this.fldLife1Income.Left = 2.572917F;
            this.fldLife1Income.Name = "fldLife1Income";
            this.fldLife1Income.Style = "vertical-align: middle";
            this.fldLife1Income.Text = "<Unknown>";
            this.fldLife1Income.Top = 0.0220834F;
            this.fldLife1Income.Width = 2.333333F;
            // 
            // fldLife2Income
            // 
            this.fldLife2Income.Height = 0.2083333F;
            this.fldLife2Income.Left = 5.229167F;
            this.fldLife2Income.Name = "fldLife2Income";
            this.fldLife2Income.Style = "vertical-align: middle";
            this.fldLife2Income.Text = null;
            this.fldLife2Income.Top = 0.0220834F;
            this.fldLife2Income.Width = 2.333333F;
            // 
            // lblLifeSEregionCode
            // 
            this.lblLifeSEregionCode.Height = 0.21875F;
            this.lblLifeSEregionCode.HyperLink = null;
            this.lblLifeSEregionCode.Left = 0.5F;
            this.lblLifeSEregionCode.Name = "lblLifeSEregionCode";
            this.lblLifeSEregionCode.Style = "vertical-align: middle";
            this.lblLifeSEregionCode.Text = "SE region code";
            this.lblLifeSEregionCode.Top = 0.2512501F;
            this.lblLifeSEregionCode.Width = 1.90625F;
            // 
            // lblSEregionCode
            // 
            this.lblSEregionCode.Height = 0.2083333F;
            this.lblSEregionCode.HyperLink = null;
            this.lblSEregionCode.Left = 2.427083F;
            this.lblSEregionCode.Name = "lblSEregionCode";
            this.lblSEregionCode.Style = "text-align: center; vertical-align: middle";
            this.lblSEregionCode.Text = ":";
            this.lblSEregionCode.Top = 0.2512501F;
            this.lblSEregionCode.Width = 0.125F;
            // 
            // fldLife1SEregionCode
            // 
            this.fldLife1SEregionCode.Height = 0.2083333F;
            this.fldLife1SEregionCode.Left = 2.572917F;
            this.fldLife1SEregionCode.Name = "fldLife1SEregionCode";
            this.fldLife1SEregionCode.Style = "vertical-align: middle";
            this.fldLife1SEregionCode.Text = "<Unknown>";
            this.fldLife1SEregionCode.Top = 0.2512501F;
            this.fldLife1SEregionCode.Width = 2.322917F;
            // 
            // fldLife2SEregionCode
            // 
            this.fldLife2SEregionCode.Height = 0.21875F;
            this.fldLife2SEregionCode.Left = 5.229167F;
            this.fldLife2SEregionCode.Name = "fldLife2SEregionCode";
            this.fldLife2SEregionCode.Style = "vertical-align: middle";
            this.fldLife2SEregionCode.Text = null;
            this.fldLife2SEregionCode.Top = 0.2512501F;
            this.fldLife2SEregionCode.Width = 2.34375F;
            // 
            // gfLifeDetails3
            // 
            this.gfLifeDetails3.CanShrink = true;
            this.gfLifeDetails3.Height = 0F;
            this.gfLifeDetails3.Name = "gfLifeDetails3";
            this.gfLifeDetails3.Visible = false;
            // 
            // ghLifeDetails4
            // 
            this.ghLifeDetails4.CanShrink = true;
            this.ghLifeDetails4.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.lblLifeCountry,
                this.lblLifeCode,
                this.Label125,
                this.lblPostalCodeColon,
                this.fldLife1Country,
                this.fldLife2Country,
                this.fldLife1PostalCode,
                this.fldLife2PostalCode});
            this.ghLifeDetails4.Height = 0.5104167F;
            this.ghLifeDetails4.Name = "ghLifeDetails4";
            this.ghLifeDetails4.Visible = false;
            // 
            // lblLifeCountry
            // 
            this.lblLifeCountry.Height = 0.2083333F;
            this.lblLifeCountry.HyperLink = null;
            this.lblLifeCountry.Left = 0.5F;
            this.lblLifeCountry.Name = "lblLifeCountry";
            this.lblLifeCountry.Style = "vertical-align: middle";
            this.lblLifeCountry.Text = "Country of residence";
            this.lblLifeCountry.Top = 0.02F;
            this.lblLifeCountry.Width = 1.916667F;
            // 
            // lblLifeCode
            // 
            this.lblLifeCode.Height = 0.2083333F;
            this.lblLifeCode.HyperLink = null;
            this.lblLifeCode.Left = 0.5F;
            this.lblLifeCode.Name = "lblLifeCode";
            this.lblLifeCode.Style = "vertical-align: middle";
            this.lblLifeCode.Text = "Postal code";
            this.lblLifeCode.Top = 0.2491667F;
            this.lblLifeCode.Width = 1.916667F;
            // 
            // Label125
            // 
            this.Label125.Height = 0.2083333F;
            this.Label125.HyperLink = null;
            this.Label125.Left = 2.427083F;
            this.Label125.Name = "Label125";
            this.Label125.Style = "text-align: center; vertical-align: middle";
            this.Label125.Text = ":";
            this.Label125.Top = 0.02F;
            this.Label125.Width = 0.125F;
            // 
            // lblPostalCodeColon
            // 
            this.lblPostalCodeColon.Height = 0.2083333F;
            this.lblPostalCodeColon.HyperLink = null;
            this.lblPostalCodeColon.Left = 2.427083F;
            this.lblPostalCodeColon.Name = "lblPostalCodeColon";
            this.lblPostalCodeColon.Style = "text-align: center; vertical-align: middle";
            this.lblPostalCodeColon.Text = ":";
            this.lblPostalCodeColon.Top = 0.2491667F;
            this.lblPostalCodeColon.Width = 0.125F;
            // 
            // fldLife1Country
            // 
            this.fldLife1Country.Height = 0.2083333F;
            this.fldLife1Country.Left = 2.572917F;
            this.fldLife1Country.Name = "fldLife1Country";
            this.fldLife1Country.Style = "vertical-align: middle";
            this.fldLife1Country.Text = "<Unknown>";
            this.fldLife1Country.Top = 0.02F;
            this.fldLife1Country.Width = 2.333333F;
            // 
            // fldLife2Country
            // 
            this.fldLife2Country.Height = 0.2083333F;
            this.fldLife2Country.Left = 5.229167F;
            this.fldLife2Country.Name = "fldLife2Country";
            this.fldLife2Country.Style = "vertical-align: middle";
            this.fldLife2Country.Text = null;
            this.fldLife2Country.Top = 0.02F;
            this.fldLife2Country.Width = 2.333333F;
            // 
            // fldLife1PostalCode
            // 
            this.fldLife1PostalCode.Height = 0.2083333F;
            this.fldLife1PostalCode.Left = 2.572917F;
            this.fldLife1PostalCode.Name = "fldLife1PostalCode";
            this.fldLife1PostalCode.Style = "vertical-align: middle";
            this.fldLife1PostalCode.Text = "<Unknown>";
            this.fldLife1PostalCode.Top = 0.2491667F;
            this.fldLife1PostalCode.Width = 2.333333F;
            // 
            // fldLife2PostalCode
            // 
            this.fldLife2PostalCode.Height = 0.2083333F;
            this.fldLife2PostalCode.Left = 5.229167F;
            this.fldLife2PostalCode.Name = "fldLife2PostalCode";
            this.fldLife2PostalCode.Style = "vertical-align: middle";
            this.fldLife2PostalCode.Text = null;
            this.fldLife2PostalCode.Top = 0.2491667F;
            this.fldLife2PostalCode.Width = 2.333333F;
            // 
            // gfLifeDetails4
            // 
            this.gfLifeDetails4.CanShrink = true;
            this.gfLifeDetails4.Height = 0F;
            this.gfLifeDetails4.Name = "gfLifeDetails4";
            this.gfLifeDetails4.Visible = false;
            // 
            // B1_4_InsuredLifeDynamicLife
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeader);
            this.Sections.Add(this.ghLifeDetails1);
            this.Sections.Add(this.ghLifeDetails2);
            this.Sections.Add(this.ghLifeDetails3);
            this.Sections.Add(this.ghLifeDetails4);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfLifeDetails4);
            this.Sections.Add(this.gfLifeDetails3);
            this.Sections.Add(this.gfLifeDetails2);
            this.Sections.Add(this.gfLifeDetails1);
            this.Sections.Add(this.gfFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bo" +
                        "ld; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.B1_4_InsuredLifeDynamicLife_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFirstLife)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeDOB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSecondLife)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1Sex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeAge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeSex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2Age)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1Age)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2Sex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label115)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label116)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label121)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label122)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1DOB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2DOB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeQualification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1Qualification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2Qualification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeSmoker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2Smoker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1Smoker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblQualification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSmoker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeAccident)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2AccidentCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1AccidentCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAccidentCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeDisable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2disabilityCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1disabilityCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDisabilityCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeOcc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1Occupation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2Occupation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOccupation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeSE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeAIDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2SEclass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1SEclass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2AIDSclass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1AIDSclass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSEclass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAIDSclass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeIncome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIncome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1Income)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2Income)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeSEregionCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSEregionCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1SEregionCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2SEregionCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label125)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPostalCodeColon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1Country)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2Country)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1PostalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2PostalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion Active Report Designer generated code

        /// <summary>
        /// Chooses the heading and visibility by package class, then package group, then country,
        /// and then fills both life columns from CurrentQuote.InsuredLives.
        /// </summary>
        public override void PopulateData()
        {
            ghLifeDetails1.Visible = true;
            // A package class of "O" is checked first, so it wins even when the group code is GURO
            // or GJ1, and keeps both column headings and postal code.
            if (CurrentQuote.PackageClass.Code == "O")
            {
                lblLifeDetails.Text = ReportsRes.B1_1_HeaderCPO;
            }
            else if (CurrentQuote.PackageGroupCode == "GURO")
            {
                // GURO hides both column headings and the postal-code row, so the postal code
                // stays hidden whatever the country check below finds.
                lblLifeDetails.Text = ReportsRes.B1_HeaderGURO;
                lblFirstLife.Visible = false;
                lblSecondLife.Visible = false;
                lblLifeCode.Visible = false;
                lblPostalCodeColon.Visible = false;
                fldLife1PostalCode.Visible = false;
                fldLife2PostalCode.Visible = false;
            }
            else if (CurrentQuote.PackageGroupCode == "GJ1")
            {
                // GJ1 is handled like GURO but gets its own heading.
                lblLifeDetails.Text = ReportsRes.B1_4_EACHeader;
                lblFirstLife.Visible = false;
                lblSecondLife.Visible = false;
                lblLifeCode.Visible = false;
                lblPostalCodeColon.Visible = false;
                fldLife1PostalCode.Visible = false;
                fldLife2PostalCode.Visible = false;
            }
            else
            {
                lblLifeDetails.Visible = true;
                lblLifeDetails.Text = ReportsRes.B1_4_Header;
            }

            // The first-life caption text is set even when an earlier branch hid it; setting Text
            // does not make it visible again.
            lblFirstLife.Text = ReportsRes.B1_4_FirstLife;
            lblLifeName.Text = ReportsRes.B1_4_Name;
            lblLifeDOB.Text = ReportsRes.B1_4_DOB;
            lblLifeAge.Text = ReportsRes.B1_4_AgeNB;

            lblLifeSex.Text = ReportsRes.B1_4_Gender;
            // For GURO and GJ1 this hides bands two and three. The first-life branch below
            // re-shows them for any group except GURO, so for GJ1 they appear again when the first
            // life is a person.
            if (CurrentQuote.PackageGroupCode != "GURO" && CurrentQuote.PackageGroupCode != "GJ1")
            {
                lblLifeQualification.Text = ReportsRes.B1_Qualifications;
                lblLifeSmoker.Text = ReportsRes.B1_4_Smoker;
                lblLifeOcc.Text = ReportsRes.B1_4_Occ;
                lblLifeDisable.Text = ReportsRes.B1_4_Disable;
                lblLifeAccident.Text = ReportsRes.B1_4_Accident;
                lblLifeIncome.Text = ReportsRes.B1_4_MonthlyIncome;
                lblLifeSEregionCode.Text = ReportsRes.B1_4_SEregionCode;
                lblLifeSE.Text = ReportsRes.B1_4_SE;
                lblLifeAIDS.Text = ReportsRes.B1_4_AIDS;
            }
            else
            {
                ghLifeDetails2.Visible = false;
                ghLifeDetails3.Visible = false;
            }
            lblLifeCountry.Text = ReportsRes.B1_4_Country;
            // Only "ZAF" keeps the postal-code row; every other country hides the caption, the
            // colon and both values.
            if (CurrentQuote.CountryCode.Code == "ZAF")
                lblLifeCode.Text = ReportsRes.B1_4_Code;
            else
            {
                lblLifeCode.Visible = false;
                lblPostalCodeColon.Visible = false;
                fldLife1PostalCode.Visible = false;
                fldLife2PostalCode.Visible = false;
            }

            //Life 1
            if (CurrentQuote.InsuredLives.FirstLife.Client.TypeCode.Code == "P")
            {
                // A client type code of "P" marks a person, so the direct cast to Person is
                // expected to succeed here.
                Person Life1 = (Person)CurrentQuote.InsuredLives.FirstLife.Client;
                SocioEconomicInfo se1 = CurrentQuote.InsuredLives.FirstLife.SocioEconomicInfo;
                fldLife1Name.Text = Life1.TitleCode.Text + " " + Life1.DisplayName;
                // Data.GetFullDate formats the date, and age comes from the insured life's
                // AgeNextBirthday rather than being computed from DOB.
                fldLife1DOB.Text = Data.GetFullDate(Life1.DOB);
                fldLife1Age.Text = CurrentQuote.InsuredLives.FirstLife.AgeNextBirthday.ToString();
                fldLife1Sex.Text = Life1.SexTypeCode.Text;
                // Under GURO only the identity band and country are filled; the socio-economic
                // fields keep their designer text.
                if (CurrentQuote.PackageGroupCode != "GURO")
                {
                    ghLifeDetails2.Visible = true;
                    fldLife1AccidentCode.Text = se1.OccupationAccidentClass.Code;
                    fldLife1disabilityCode.Text = se1.OccupationDisabilityClassCode.Code;
                    fldLife1Qualification.Text = se1.EducationLevelCode.Text;
                    if (Life1.IsSmoker)
                        fldLife1Smoker.Text = ReportsRes.Text_Yes;
                    else
                        fldLife1Smoker.Text = ReportsRes.Text_No;
                    fldLife1Occupation.Text = se1.OccupationTypeCode.Text;
                    // A MonthlyIncome of -1 is shown as "-". Any other value, including 0, goes
                    // through Data.GetNiceString.
                    if (se1.MonthlyIncome == -1)
                        fldLife1Income.Text = "-";
                    else
                        fldLife1Income.Text = Data.GetNiceString(se1.MonthlyIncome);
                    // Package EFC, or package RAF with frequency code "9", puts a page break after
                    // band four.
                    if (CurrentQuote.PackageCode.Code == "EFC" || (CurrentQuote.PackageCode.Code == "RAF" && CurrentQuote.FrequencyCode.Code == "9"))
                        ghLifeDetails4.NewPage = NewPage.After;
                    ghLifeDetails3.Visible = true;
                    ghLifeDetails4.Visible = true;
                    // The SE region comes from the quote's product rules, so both lives show the
                    // same value.
                    fldLife1SEregionCode.Text = CurrentQuote.ProductRuleValues.SERaterRegion;
                    fldLife1SEclass.Text = se1.RaterCode.Text;
                    fldLife1AIDSclass.Text = Data.ConvertString(se1.AIDSClassCode.Text);
                    fldLife1PostalCode.Text = Life1.Address.PostalCode;
                }
                // Band four is shown for every person life, GURO included, so country always
                // appears.
                ghLifeDetails4.Visible = true;
                fldLife1Country.Text = Life1.Address.CountryCode.Text;
            }
            else
            {
                // Any non-"P" client is cast to Institution. All first-life values are blanked and
                // the first-life heading hidden, but band one stays visible, so the captions print
                // with empty values.
                Institution Life1 = (Institution)CurrentQuote.InsuredLives.FirstLife.Client;
                lblFirstLife.Visible = false;
                fldLife1Name.Text = "";
                fldLife1DOB.Text = "";
                fldLife1Age.Text = "";
                fldLife1Sex.Text = "";
                fldLife1AccidentCode.Text = "";
                fldLife1disabilityCode.Text = "";
                fldLife1Qualification.Text = "";
                fldLife1Smoker.Text = "";
                fldLife1Occupation.Text = "";
                fldLife1Income.Text = "";
                fldLife1SEregionCode.Text = "";
                fldLife1SEclass.Text = "";
                fldLife1AIDSclass.Text = "";
                fldLife1Country.Text = "";
                fldLife1PostalCode.Text = "";

            }
            //Life 2
            if (CurrentQuote.InsuredLives.SecondLife != null)
            {
                // Runs only when SecondLife is not null. The second client is cast to Person with
                // no type check, so any other client type throws InvalidCastException.
                lblSecondLife.Text = ReportsRes.B1_4_SecondLife;
                Person Life2 = (Person)CurrentQuote.InsuredLives.SecondLife.Client;
                SocioEconomicInfo se2 = CurrentQuote.InsuredLives.SecondLife.SocioEconomicInfo;
                fldLife2Name.Text = Life2.TitleCode.Text + " " + Life2.DisplayName;
                fldLife2DOB.Text = Data.GetFullDate(Life2.DOB);
                fldLife2Age.Text = CurrentQuote.InsuredLives.SecondLife.AgeNextBirthday.ToString();
                fldLife2Sex.Text = Life2.SexTypeCode.Text;
                // The second life never changes band visibility; its values show only in bands the
                // first-life branch made visible.
                if (CurrentQuote.PackageGroupCode != "GURO")
                {
                    fldLife2AccidentCode.Text = se2.OccupationAccidentClass.Code;
                    fldLife2disabilityCode.Text = se2.OccupationDisabilityClassCode.Code;
                    fldLife2Qualification.Text = se2.EducationLevelCode.Text;
                    if (Life2.IsSmoker)
                        fldLife2Smoker.Text = ReportsRes.Text_Yes;
                    else
                        fldLife2Smoker.Text = ReportsRes.Text_No;
                    fldLife2Occupation.Text = se2.OccupationTypeCode.Text;
                    // Same -1 income rule as the first life.
                    if (se2.MonthlyIncome == -1)
                        fldLife2Income.Text = "-";
                    else
                        fldLife2Income.Text = Data.GetNiceString(se2.MonthlyIncome);
                    fldLife2SEregionCode.Text = CurrentQuote.ProductRuleValues.SERaterRegion;
                    fldLife2SEclass.Text = se2.RaterCode.Text;
                    fldLife2AIDSclass.Text = Data.ConvertString(se2.AIDSClassCode.Text);
                    fldLife2PostalCode.Text = Life2.Address.PostalCode;
                }
                // Country is filled for the second life under every package group.
                fldLife2Country.Text = Life2.Address.CountryCode.Text;
            }
        }


        /// <summary>
        /// Shows all four bands unconditionally and takes the lives from the argument. lives[0]
        /// must exist and be a Person; only lives[0] and lives[1] are read, so a third or later
        /// life is not shown.
        /// </summary>
        public void PopulateData(InsuredLifeCollection lives, bool displayHeader)
        {
            // The caller decides whether the heading band is printed.
            if (displayHeader)
                ghHeader.Visible = true;
            else
                ghHeader.Visible = false;

            ghLifeDetails1.Visible = true;
            ghLifeDetails2.Visible = true;
            ghLifeDetails3.Visible = true;
            ghLifeDetails4.Visible = true;
            lblLifeDetails.Visible = true;
            lblLifeDetails.Text = ReportsRes.B1_4_Header;
            // The first-life column heading is hidden, and the second-life heading is also hidden
            // further down, so neither column is labelled.
            lblFirstLife.Visible = false;
            lblLifeName.Text = ReportsRes.B1_4_Name;
            lblLifeDOB.Text = ReportsRes.B1_4_DOB;
            lblLifeAge.Text = ReportsRes.B1_4_AgeNB;
            lblLifeSex.Text = ReportsRes.B1_4_Gender;
            // This overload uses the B1_4_Qualification and B1_4_Income captions, where the
            // quote-driven version uses B1_Qualifications and B1_4_MonthlyIncome.
            lblLifeQualification.Text = ReportsRes.B1_4_Qualification;
            lblLifeSmoker.Text = ReportsRes.B1_4_Smoker;
            lblLifeOcc.Text = ReportsRes.B1_4_Occ;
            lblLifeDisable.Text = ReportsRes.B1_4_Disable;
            lblLifeAccident.Text = ReportsRes.B1_4_Accident;
            lblLifeIncome.Text = ReportsRes.B1_4_Income;
            lblLifeSEregionCode.Text = ReportsRes.B1_4_SEregionCode;
            lblLifeSE.Text = ReportsRes.B1_4_SE;
            lblLifeAIDS.Text = ReportsRes.B1_4_AIDS;
            lblLifeCountry.Text = ReportsRes.B1_4_Country;
            // Same ZAF-only postal-code rule as the quote-driven overload.
            if (CurrentQuote.CountryCode.Code == "ZAF")
                lblLifeCode.Text = ReportsRes.B1_4_Code;
            else
            {
                lblLifeCode.Visible = false;
                lblPostalCodeColon.Visible = false;
                fldLife1PostalCode.Visible = false;
                fldLife2PostalCode.Visible = false;
            }

            //Life 1
            Person LifeA = (Person)lives[0].Client;
            // Socio-economic data comes from the collection entry itself, not from the quote.
            SocioEconomicInfo sea = lives[0].SocioEconomicInfo;
            fldLife1Name.Text = LifeA.TitleCode.Text + " " + LifeA.DisplayName;
            fldLife1DOB.Text = Data.GetFullDate(LifeA.DOB);
            fldLife1Age.Text = lives[0].AgeNextBirthday.ToString();
            fldLife1Sex.Text = LifeA.SexTypeCode.Text;
            fldLife1AccidentCode.Text = sea.OccupationAccidentClass.Code;
            fldLife1disabilityCode.Text = sea.OccupationDisabilityClassCode.Code;
            fldLife1Qualification.Text = sea.EducationLevelCode.Text;
            if (LifeA.IsSmoker)
                fldLife1Smoker.Text = ReportsRes.Text_Yes;
            else
                fldLife1Smoker.Text = ReportsRes.Text_No;
            fldLife1Occupation.Text = sea.OccupationTypeCode.Text;
            // Income -1 prints "-"; other values are formatted by Data.GetNiceString.
            if (sea.MonthlyIncome == -1)
                fldLife1Income.Text = "-";
            else
                fldLife1Income.Text = Data.GetNiceString(sea.MonthlyIncome);
            // The region again comes from the quote's product rules, not from the supplied lives.
            fldLife1SEregionCode.Text = CurrentQuote.ProductRuleValues.SERaterRegion;
            fldLife1SEclass.Text = sea.RaterCode.Text;
            fldLife1AIDSclass.Text = Data.ConvertString(sea.AIDSClassCode.Text);
            fldLife1Country.Text = LifeA.Address.CountryCode.Text;
            fldLife1PostalCode.Text = LifeA.Address.PostalCode;

            //Life 2
            if (lives.Count > 1)
            {
                // Text is assigned and then the label is hidden on the next line, so the
                // second-life heading never prints here.
                lblSecondLife.Text = ReportsRes.B1_4_SecondLife;
                lblSecondLife.Visible = false;
                // As with the first entry, lives[1] must hold a Person or the cast throws.
                Person LifeB = (Person)lives[1].Client;
                SocioEconomicInfo seb = lives[1].SocioEconomicInfo;
                fldLife2Name.Text = LifeB.TitleCode.Text + " " + LifeB.DisplayName;
                fldLife2DOB.Text = Data.GetFullDate(LifeB.DOB);
                fldLife2Age.Text = lives[1].AgeNextBirthday.ToString();
                fldLife2Sex.Text = LifeB.SexTypeCode.Text;
                fldLife2AccidentCode.Text = seb.OccupationAccidentClass.Code;
                fldLife2disabilityCode.Text = seb.OccupationDisabilityClassCode.Code;
                fldLife2Qualification.Text = seb.EducationLevelCode.Text;
                if (LifeB.IsSmoker)
                    fldLife2Smoker.Text = ReportsRes.Text_Yes;
                else
                    fldLife2Smoker.Text = ReportsRes.Text_No;
                fldLife2Occupation.Text = seb.OccupationTypeCode.Text;
                // The same -1 sentinel rule applies to the second life's income.
                if (seb.MonthlyIncome == -1)
                    fldLife2Income.Text = "-";
                else
                    fldLife2Income.Text = Data.GetNiceString(seb.MonthlyIncome);
                fldLife2SEregionCode.Text = CurrentQuote.ProductRuleValues.SERaterRegion;
                fldLife2SEclass.Text = seb.RaterCode.Text;
                fldLife2AIDSclass.Text = Data.ConvertString(seb.AIDSClassCode.Text);
                fldLife2Country.Text = LifeB.Address.CountryCode.Text;
                // Postal code is filled for both lives even when the row is hidden for a non-ZAF
                // country.
                fldLife2PostalCode.Text = LifeB.Address.PostalCode;
            }
        }
    }
}
