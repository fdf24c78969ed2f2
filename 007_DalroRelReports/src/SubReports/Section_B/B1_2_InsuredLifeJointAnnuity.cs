/*
 * Builds the insured-life-details subreport for a quote, showing name, date of birth, age next
 * birthday, sex and country of residence for a first and second insured life in two value columns.
 * The constructor stores the quote, builds the layout and then fills it. PopulateData replaces the
 * designer's placeholder text with resource captions and values taken from CurrentQuote. It fills
 * the second column only when the second life has a client, so otherwise that column shows the
 * designer's placeholder text.
 */
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;
using DalroRel.Reports.Util;

namespace DalroRel.Reports.SubReports.Section_B
{
    public class B1_2_InsuredLifeJointAnnuity : AbstractReport
    {
        
        /// <summary>
        /// CurrentQuote must be set and the controls created before PopulateData runs, because it
        /// reads the quote and writes into those controls.
        /// </summary>
        public B1_2_InsuredLifeJointAnnuity(Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
            PopulateData();
        }
        
        /// <summary>
        /// Lays out three sections: a header with a full-width rule and heading, a detail band, and
        /// an empty footer. In the detail band, captions sit at left 0.5, Label115 to Label125 put
        /// ":" at 2.229, first-life values start at 2.352 and second-life values at 4.552 (inches).
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1_2_InsuredLifeJointAnnuity));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.lblLifeNameJoint = new DataDynamics.ActiveReports.Label();
            this.lblLifeDOBJoint = new DataDynamics.ActiveReports.Label();
            this.fldLife1Sex = new DataDynamics.ActiveReports.TextBox();
            this.lblLifeAgeJoint = new DataDynamics.ActiveReports.Label();
            this.lblLifeSexJoint = new DataDynamics.ActiveReports.Label();
            this.lblLifecountryJoint = new DataDynamics.ActiveReports.Label();
            this.fldLife1Age = new DataDynamics.ActiveReports.TextBox();
            this.fldLife1Name = new DataDynamics.ActiveReports.TextBox();
            this.Label115 = new DataDynamics.ActiveReports.Label();
            this.Label116 = new DataDynamics.ActiveReports.Label();
            this.Label121 = new DataDynamics.ActiveReports.Label();
            this.Label122 = new DataDynamics.ActiveReports.Label();
            this.Label125 = new DataDynamics.ActiveReports.Label();
            this.fldLife1DOB = new DataDynamics.ActiveReports.TextBox();
            this.fldLife1Country = new DataDynamics.ActiveReports.TextBox();
            this.lblFirstLife = new DataDynamics.ActiveReports.Label();
            this.lblSecondLife = new DataDynamics.ActiveReports.Label();
            this.fldLife2Sex = new DataDynamics.ActiveReports.TextBox();
            this.fldLife2Age = new DataDynamics.ActiveReports.TextBox();
            this.fldLife2Name = new DataDynamics.ActiveReports.TextBox();
            this.fldLife2DOB = new DataDynamics.ActiveReports.TextBox();
            this.fldLife2Country = new DataDynamics.ActiveReports.TextBox();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.Line20 = new DataDynamics.ActiveReports.Line();
            this.lblLifeDetails = new DataDynamics.ActiveReports.Label();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeNameJoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeDOBJoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1Sex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeAgeJoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeSexJoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifecountryJoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1Age)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label115)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label116)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label121)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label122)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label125)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1DOB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1Country)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFirstLife)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSecondLife)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2Sex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2Age)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2DOB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2Country)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                        this.lblLifeNameJoint,
                        this.lblLifeDOBJoint,
                        this.fldLife1Sex,
                        this.lblLifeAgeJoint,
                        this.lblLifeSexJoint,
                        this.lblLifecountryJoint,
                        this.fldLife1Age,
                        this.fldLife1Name,
                        this.Label115,
                        this.Label116,
                        this.Label121,
                        this.Label122,
                        this.Label125,
                        this.fldLife1DOB,
                        this.fldLife1Country,
                        this.lblFirstLife,
                        this.lblSecondLife,
                        this.fldLife2Sex,
                        this.fldLife2Age,
                        this.fldLife2Name,
                        this.fldLife2DOB,
                        this.fldLife2Country});
            this.Detail.Height = 1.46875F;
            this.Detail.Name = "Detail";
            // 
            // lblLifeNameJoint
            // 
            this.lblLifeNameJoint.Height = 0.2083333F;
            this.lblLifeNameJoint.HyperLink = null;
            this.lblLifeNameJoint.Left = 0.5F;
            this.lblLifeNameJoint.Name = "lblLifeNameJoint";
            this.lblLifeNameJoint.Style = "vertical-align: middle";
            this.lblLifeNameJoint.Text = "Name";
            this.lblLifeNameJoint.Top = 0.2916667F;
            this.lblLifeNameJoint.Width = 1.736111F;
            // 
            // lblLifeDOBJoint
            // 
            this.lblLifeDOBJoint.Height = 0.2083333F;
            this.lblLifeDOBJoint.HyperLink = null;
            this.lblLifeDOBJoint.Left = 0.5F;
            this.lblLifeDOBJoint.Name = "lblLifeDOBJoint";
            this.lblLifeDOBJoint.Style = "vertical-align: middle";
            this.lblLifeDOBJoint.Text = "Date of birth";
            this.lblLifeDOBJoint.Top = 0.5208333F;
            this.lblLifeDOBJoint.Width = 1.736111F;
            // 
            // fldLife1Sex
            // 
            this.fldLife1Sex.Height = 0.2131944F;
            this.fldLife1Sex.Left = 2.352083F;
            this.fldLife1Sex.Name = "fldLife1Sex";
            this.fldLife1Sex.OutputFormat = resources.GetString("fldLife1Sex.OutputFormat");
            this.fldLife1Sex.Style = "vertical-align: middle";
            this.fldLife1Sex.Text = "<Unknown>";
            this.fldLife1Sex.Top = 0.975F;
            this.fldLife1Sex.Width = 2.066667F;
            // 
            // lblLifeAgeJoint
            // 
            this.lblLifeAgeJoint.Height = 0.2083333F;
            this.lblLifeAgeJoint.HyperLink = null;
            this.lblLifeAgeJoint.Left = 0.5F;
            this.lblLifeAgeJoint.Name = "lblLifeAgeJoint";
            this.lblLifeAgeJoint.Style = "vertical-align: middle";
            this.lblLifeAgeJoint.Text = "Age next birthday";
            this.lblLifeAgeJoint.Top = 0.75F;
            this.lblLifeAgeJoint.Width = 1.78125F;
            // 
            // lblLifeSexJoint
            // 
            this.lblLifeSexJoint.Height = 0.2083333F;
            this.lblLifeSexJoint.HyperLink = null;
            this.lblLifeSexJoint.Left = 0.5F;
            this.lblLifeSexJoint.Name = "lblLifeSexJoint";
            this.lblLifeSexJoint.Style = "vertical-align: middle";
            this.lblLifeSexJoint.Text = "Sex";
            this.lblLifeSexJoint.Top = 0.9791667F;
            this.lblLifeSexJoint.Width = 1.736111F;
            // 
            // lblLifecountryJoint
            // 
            this.lblLifecountryJoint.Height = 0.2083333F;
            this.lblLifecountryJoint.HyperLink = null;
            this.lblLifecountryJoint.Left = 0.5F;
            this.lblLifecountryJoint.Name = "lblLifecountryJoint";
            this.lblLifecountryJoint.Style = "vertical-align: middle";
            this.lblLifecountryJoint.Text = "Country of residence";
            this.lblLifecountryJoint.Top = 1.208333F;
            this.lblLifecountryJoint.Width = 1.736111F;
            // 
            // fldLife1Age
            // 
            this.fldLife1Age.Height = 0.2055556F;
            this.fldLife1Age.Left = 2.352083F;
            this.fldLife1Age.Name = "fldLife1Age";
            this.fldLife1Age.OutputFormat = resources.GetString("fldLife1Age.OutputFormat");
            this.fldLife1Age.Style = "vertical-align: middle";
            this.fldLife1Age.Text = "<Unknown>";
            this.fldLife1Age.Top = 0.7534722F;
            this.fldLife1Age.Width = 2.066667F;
            // 
            // fldLife1Name
            // 
            this.fldLife1Name.Height = 0.2048611F;
            this.fldLife1Name.Left = 2.352083F;
            this.fldLife1Name.Name = "fldLife1Name";
            this.fldLife1Name.Style = "vertical-align: middle";
            this.fldLife1Name.Text = "<Unknown>";
            this.fldLife1Name.Top = 0.2944444F;
            this.fldLife1Name.Width = 2.066667F;
            // 
            // Label115
            // 
            this.Label115.Height = 0.2048611F;
            this.Label115.HyperLink = null;
            this.Label115.Left = 2.229167F;
            this.Label115.Name = "Label115";
            this.Label115.Style = "text-align: center; vertical-align: middle";
            this.Label115.Text = ":";
            this.Label115.Top = 0.2944444F;
            this.Label115.Width = 0.1229167F;
            // 
            // Label116
            // 
            this.Label116.Height = 0.2048611F;
            this.Label116.HyperLink = null;
            this.Label116.Left = 2.229167F;
            this.Label116.Name = "Label116";
            this.Label116.Style = "text-align: center; vertical-align: middle";
            this.Label116.Text = ":";
            this.Label116.Top = 0.5243056F;
            this.Label116.Width = 0.1229167F;
            // 
            // Label121
            // 
            this.Label121.Height = 0.2055556F;
            this.Label121.HyperLink = null;
            this.Label121.Left = 2.229167F;
            this.Label121.Name = "Label121";
            this.Label121.Style = "text-align: center; vertical-align: middle";
            this.Label121.Text = ":";
            this.Label121.Top = 0.7534722F;
            this.Label121.Width = 0.1229167F;
            // 
            // Label122
            // 
            this.Label122.Height = 0.2131944F;
            this.Label122.HyperLink = null;
            this.Label122.Left = 2.229167F;
            this.Label122.Name = "Label122";
            this.Label122.Style = "text-align: center; vertical-align: middle";
            this.Label122.Text = ":";
            this.Label122.Top = 0.975F;
            this.Label122.Width = 0.1229167F;
            // 
            // Label125
            // 
            this.Label125.Height = 0.2131944F;
            this.Label125.HyperLink = null;
            this.Label125.Left = 2.229167F;
            this.Label125.Name = "Label125";
            this.Label125.Style = "text-align: center; vertical-align: middle";
            this.Label125.Text = ":";
            this.Label125.Top = 1.204861F;
            this.Label125.Width = 0.1229167F;
            // 
            // fldLife1DOB
            // 
            this.fldLife1DOB.Height = 0.2048611F;
            this.fldLife1DOB.Left = 2.352083F;
            this.fldLife1DOB.Name = "fldLife1DOB";
            this.fldLife1DOB.Style = "vertical-align: middle";
            this.fldLife1DOB.Text = "-";
            this.fldLife1DOB.Top = 0.5243056F;
            this.fldLife1DOB.Width = 2.066667F;
            // 
            // fldLife1Country
            // 
            this.fldLife1Country.Height = 0.2131944F;
            this.fldLife1Country.Left = 2.352083F;
            this.fldLife1Country.Name = "fldLife1Country";
            this.fldLife1Country.Style = "vertical-align: middle";
            this.fldLife1Country.Text = "<Unknown>";
            this.fldLife1Country.Top = 1.204861F;
            this.fldLife1Country.Width = 2.066667F;
            // 
            // lblFirstLife
            // 
            this.lblFirstLife.Height = 0.2055556F;
            this.lblFirstLife.HyperLink = null;
            this.lblFirstLife.Left = 2.352083F;
            this.lblFirstLife.Name = "lblFirstLife";
            this.lblFirstLife.Style = "font-weight: bold; text-decoration: underline; vertical-align: middle";
            this.lblFirstLife.Text = "First insured life";
            this.lblFirstLife.Top = 0.06458333F;
            this.lblFirstLife.Width = 2.066667F;
            // 
            // lblSecondLife
            // 
            this.lblSecondLife.Height = 0.2083333F;
            this.lblSecondLife.HyperLink = null;
            this.lblSecondLife.Left = 4.552083F;
            this.lblSecondLife.Name = "lblSecondLife";
            this.lblSecondLife.Style = "font-weight: bold; text-decoration: underline; vertical-align: middle";
            this.lblSecondLife.Text = "Second insured life";
            this.lblSecondLife.Top = 0.0625F;
            this.lblSecondLife.Width = 3.145833F;
            // 
            // fldLife2Sex
            // 
            this.fldLife2Sex.Height = 0.2083333F;
            this.fldLife2Sex.Left = 4.552083F;
            this.fldLife2Sex.Name = "fldLife2Sex";
            this.fldLife2Sex.OutputFormat = resources.GetString("fldLife2Sex.OutputFormat");
            this.fldLife2Sex.Style = "vertical-align: middle";
            this.fldLife2Sex.Text = "<Unknown>";
            this.fldLife2Sex.Top = 0.9791667F;
            this.fldLife2Sex.Width = 3.145833F;
            // 
            // fldLife2Age
            // 
            this.fldLife2Age.Height = 0.2083333F;
            this.fldLife2Age.Left = 4.552083F;
            this.fldLife2Age.Name = "fldLife2Age";
            this.fldLife2Age.OutputFormat = resources.GetString("fldLife2Age.OutputFormat");
            this.fldLife2Age.Style = "vertical-align: middle";
            this.fldLife2Age.Text = "<Unknown>";
            this.fldLife2Age.Top = 0.75F;
            this.fldLife2Age.Width = 3.145833F;
            // 
            // fldLife2Name
            // 
            this.fldLife2Name.Height = 0.2083333F;
            this.fldLife2Name.Left = 4.552083F;
            this.fldLife2Name.Name = "fldLife2Name";
            this.fldLife2Name.Style = "vertical-align: middle";
            this.fldLife2Name.Text = "<Unknown>";
            this.fldLife2Name.Top = 0.2916667F;
            this.fldLife2Name.Width = 3.145833F;
            // 
            // fldLife2DOB
            // 
            this.fldLife2DOB.Height = 0.2083333F;
            this.fldLife2DOB.Left = 4.552083F;
            this.fldLife2DOB.Name = "fldLife2DOB";
            this.fldLife2DOB.Style = "vertical-align: middle";
            this.fldLife2DOB.Text = "-";
            this.fldLife2DOB.Top = 0.5208333F;
            this.fldLife2DOB.Width = 3.145833F;
            // 
            // fldLife2Country
            // 
            this.fldLife2Country.Height = 0.2083333F;
            this.fldLife2Country.Left = 4.552083F;
            this.fldLife2Country.Name = "fldLife2Country";
            this.fldLife2Country.Style = "vertical-align: middle";
            this.fldLife2Country.Text = "<Unknown>";
            this.fldLife2Country.Top = 1.208333F;
            this.fldLife2Country.Width = 3.145833F;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.CanShrink = true;
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                        this.Line20,
                        this.lblLifeDetails});
            this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.GroupHeader1.Height = 0.25F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // Line20
            // 
            this.Line20.Height = 0F;
            this.Line20.Left = 0F;
            this.Line20.LineWeight = 1F;
            this.Line20.Name = "Line20";
            this.Line20.Top = 0F;
            this.Line20.Width = 7.479167F;
            this.Line20.X1 = 0F;
            this.Line20.X2 = 7.479167F;
            this.Line20.Y1 = 0F;
            this.Line20.Y2 = 0F;
            // 
            // lblLifeDetails
            // 
            this.lblLifeDetails.Height = 0.1875F;
            this.lblLifeDetails.HyperLink = null;
            this.lblLifeDetails.Left = 0F;
            this.lblLifeDetails.Name = "lblLifeDetails";
            this.lblLifeDetails.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            this.lblLifeDetails.Text = "Insured life details";
            this.lblLifeDetails.Top = 0.052F;
            this.lblLifeDetails.Width = 7.479167F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.CanShrink = true;
            this.GroupFooter1.Height = 0F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // B1_2_InsuredLifeJointAnnuity
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight" +
                            ": bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; fo" +
                            "nt-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inhe" +
                            "rit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight" +
                            ": bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeNameJoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeDOBJoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1Sex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeAgeJoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeSexJoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifecountryJoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1Age)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label115)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label116)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label121)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label122)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label125)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1DOB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife1Country)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFirstLife)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSecondLife)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2Sex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2Age)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2DOB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLife2Country)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        
        /// <summary>
        /// Casts each insured life's client to Person, so a client of any other type throws here.
        /// </summary>
        public override void PopulateData()
        {
            lblLifeDetails.Text = ReportsRes.B1_2_Header;
            this.lblLifeNameJoint.Text = ReportsRes.B1_2_Name;
            this.lblLifeDOBJoint.Text = ReportsRes.B1_2_DOB;
            this.lblLifeAgeJoint.Text = ReportsRes.B1_2_AgeNB;
            this.lblLifeSexJoint.Text = ReportsRes.B1_2_Gender;
            this.lblLifecountryJoint.Text = ReportsRes.B1_2_Country;
            this.lblFirstLife.Text = ReportsRes.B1_2_FirstLife;
            Person firstInsuredLife = (Person)CurrentQuote.InsuredLives.FirstLife.Client;
            // The name is the title text, one space, then the display name.
            this.fldLife1Name.Text = firstInsuredLife.TitleCode.Text + " " + firstInsuredLife.DisplayName;
            this.fldLife1DOB.Text = Data.GetFullDate(firstInsuredLife.DOB);
            this.fldLife1Age.Text = CurrentQuote.InsuredLives.FirstLife.AgeNextBirthday.ToString();
            this.fldLife1Sex.Text = firstInsuredLife.SexTypeCode.Text;
            this.fldLife1Country.Text = firstInsuredLife.Address.CountryCode.Text;
            Person secondInsuredLife = (Person)CurrentQuote.InsuredLives.SecondLife.Client;
            // When this is null, the second column keeps its designer text.
            if (secondInsuredLife != null)
            {
                this.lblSecondLife.Text = ReportsRes.B1_2_SecondLife;
                this.fldLife2Name.Text = secondInsuredLife.TitleCode.Text + " " + secondInsuredLife.DisplayName;
                this.fldLife2DOB.Text = Data.GetFullDate(secondInsuredLife.DOB);
                this.fldLife2Age.Text = CurrentQuote.InsuredLives.SecondLife.AgeNextBirthday.ToString();
                this.fldLife2Sex.Text = secondInsuredLife.SexTypeCode.Text;
                this.fldLife2Country.Text = secondInsuredLife.Address.CountryCode.Text;
            }
        }
        
        #region ActiveReport Designer generated fields

        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.Line Line20;
        private DataDynamics.ActiveReports.Label lblLifeDetails;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.Label lblLifeNameJoint;
        private DataDynamics.ActiveReports.Label lblLifeDOBJoint;
        private DataDynamics.ActiveReports.TextBox fldLife1Sex;
        private DataDynamics.ActiveReports.Label lblLifeAgeJoint;
        private DataDynamics.ActiveReports.Label lblLifeSexJoint;
        private DataDynamics.ActiveReports.Label lblLifecountryJoint;
        private DataDynamics.ActiveReports.TextBox fldLife1Age;
        private DataDynamics.ActiveReports.TextBox fldLife1Name;
        private DataDynamics.ActiveReports.Label Label115;
        private DataDynamics.ActiveReports.Label Label116;
        private DataDynamics.ActiveReports.Label Label121;
        private DataDynamics.ActiveReports.Label Label122;
        private DataDynamics.ActiveReports.Label Label125;
        private DataDynamics.ActiveReports.TextBox fldLife1DOB;
        private DataDynamics.ActiveReports.TextBox fldLife1Country;
        private DataDynamics.ActiveReports.Label lblFirstLife;
        private DataDynamics.ActiveReports.Label lblSecondLife;
        private DataDynamics.ActiveReports.TextBox fldLife2Sex;
        private DataDynamics.ActiveReports.TextBox fldLife2Age;
        private DataDynamics.ActiveReports.TextBox fldLife2Name;
        private DataDynamics.ActiveReports.TextBox fldLife2DOB;
        private DataDynamics.ActiveReports.TextBox fldLife2Country;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        #endregion
    }
}
