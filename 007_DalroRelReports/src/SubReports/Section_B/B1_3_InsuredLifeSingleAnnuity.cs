/*
 * Renders a subreport that lists one insured life of a quote: a header band with a rule and title,
 * then a detail band of five label, colon and value rows. The constructor stores the quote, builds
 * the layout, and then fills in the texts. Resource strings replace the placeholder label texts,
 * and the value texts come from the quote's first insured life.
 */
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;
using DalroRel.Reports.Util;

namespace DalroRel.Reports.SubReports.Section_B
{
    /// <summary>
    /// Summary description for B1_3_InsuredLifeSingleAnnuity.
    /// </summary>
    public class B1_3_InsuredLifeSingleAnnuity : AbstractReport
    {
        private GroupHeader GroupHeader1;
        private Line Line20;
        private Label lblLifeDetails;
        private Detail Detail;
        private Label lblLifeName;
        private Label lblLifeDOB;
        private TextBox fldLifeSex;
        private Label lblLifeAge;
        private Label lblLifeSex;
        private Label lblLifecountry;
        private TextBox fldLifeAge;
        private TextBox fldLifeName;
        private Label Label165;
        private Label Label166;
        private Label Label167;
        private Label Label168;
        private Label Label169;
        private TextBox fldLifeDOB;
        private TextBox fldLifeCountry;
        private GroupFooter GroupFooter1;

        public B1_3_InsuredLifeSingleAnnuity(Quote quote)
        {
            // CurrentQuote must be set before PopulateData, which reads it.
            CurrentQuote = quote;
            // Creates the controls that PopulateData writes to, so it must run first or those
            // fields are still null.
            InitializeComponent();
            PopulateData();
        }
#region ActiveReports Designer generated code



		public void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1_3_InsuredLifeSingleAnnuity));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.lblLifeName = new DataDynamics.ActiveReports.Label();
			this.lblLifeDOB = new DataDynamics.ActiveReports.Label();
			this.fldLifeSex = new DataDynamics.ActiveReports.TextBox();
			this.lblLifeAge = new DataDynamics.ActiveReports.Label();
			this.lblLifeSex = new DataDynamics.ActiveReports.Label();
			this.lblLifecountry = new DataDynamics.ActiveReports.Label();
			this.fldLifeAge = new DataDynamics.ActiveReports.TextBox();
			this.fldLifeName = new DataDynamics.ActiveReports.TextBox();
			this.Label165 = new DataDynamics.ActiveReports.Label();
			this.Label166 = new DataDynamics.ActiveReports.Label();
			this.Label167 = new DataDynamics.ActiveReports.Label();
			this.Label168 = new DataDynamics.ActiveReports.Label();
			this.Label169 = new DataDynamics.ActiveReports.Label();
			this.fldLifeDOB = new DataDynamics.ActiveReports.TextBox();
			this.fldLifeCountry = new DataDynamics.ActiveReports.TextBox();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.Line20 = new DataDynamics.ActiveReports.Line();
			this.lblLifeDetails = new DataDynamics.ActiveReports.Label();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeDOB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLifeSex)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeAge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeSex)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifecountry)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLifeAge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLifeName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label165)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label166)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label167)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label168)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label169)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLifeDOB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLifeCountry)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						  this.lblLifeName,
																						  this.lblLifeDOB,
																						  this.fldLifeSex,
																						  this.lblLifeAge,
																						  this.lblLifeSex,
																						  this.lblLifecountry,
																						  this.fldLifeAge,
																						  this.fldLifeName,
																						  this.Label165,
																						  this.Label166,
																						  this.Label167,
																						  this.Label168,
																						  this.Label169,
																						  this.fldLifeDOB,
																						  this.fldLifeCountry});
			this.Detail.Height = 1.239583F;
			this.Detail.Name = "Detail";
			// 
			// lblLifeName
			// 
			this.lblLifeName.Height = 0.2083333F;
			this.lblLifeName.HyperLink = null;
			this.lblLifeName.Left = 0.5F;
			this.lblLifeName.Name = "lblLifeName";
			this.lblLifeName.Style = "vertical-align: middle";
			this.lblLifeName.Text = "Name";
			this.lblLifeName.Top = 0.0625F;
			this.lblLifeName.Width = 1.78125F;
			// 
			// lblLifeDOB
			// 
			this.lblLifeDOB.Height = 0.2083333F;
			this.lblLifeDOB.HyperLink = null;
			this.lblLifeDOB.Left = 0.5F;
			this.lblLifeDOB.Name = "lblLifeDOB";
			this.lblLifeDOB.Style = "vertical-align: middle";
			this.lblLifeDOB.Text = "Date of birth";
			this.lblLifeDOB.Top = 0.2916667F;
			this.lblLifeDOB.Width = 1.78125F;
			// 
			// fldLifeSex
			// 
			this.fldLifeSex.Height = 0.2083333F;
			this.fldLifeSex.Left = 4.75F;
			this.fldLifeSex.Name = "fldLifeSex";
			this.fldLifeSex.OutputFormat = resources.GetString("fldLifeSex.OutputFormat");
			this.fldLifeSex.Style = "vertical-align: middle";
			this.fldLifeSex.Text = "<?>";
			this.fldLifeSex.Top = 0.75F;
			this.fldLifeSex.Width = 3.145833F;
			// 
			// lblLifeAge
			// 
			this.lblLifeAge.Height = 0.2083333F;
			this.lblLifeAge.HyperLink = null;
			this.lblLifeAge.Left = 0.5F;
			this.lblLifeAge.Name = "lblLifeAge";
			this.lblLifeAge.Style = "vertical-align: middle";
			this.lblLifeAge.Text = "Age next birthday";
			this.lblLifeAge.Top = 0.5208333F;
			this.lblLifeAge.Width = 1.78125F;
			// 
			// lblLifeSex
			// 
			this.lblLifeSex.Height = 0.2083333F;
			this.lblLifeSex.HyperLink = null;
			this.lblLifeSex.Left = 0.5F;
			this.lblLifeSex.Name = "lblLifeSex";
			this.lblLifeSex.Style = "vertical-align: middle";
			this.lblLifeSex.Text = "Sex";
			this.lblLifeSex.Top = 0.75F;
			this.lblLifeSex.Width = 1.78125F;
			// 
			// lblLifecountry
			// 
			this.lblLifecountry.Height = 0.2083333F;
			this.lblLifecountry.HyperLink = null;
			this.lblLifecountry.Left = 0.5F;
			this.lblLifecountry.Name = "lblLifecountry";
			this.lblLifecountry.Style = "vertical-align: middle";
			this.lblLifecountry.Text = "Country of residence";
			this.lblLifecountry.Top = 0.9791667F;
			this.lblLifecountry.Width = 1.78125F;
			// 
			// fldLifeAge
			// 
			this.fldLifeAge.Height = 0.2083333F;
			this.fldLifeAge.Left = 4.75F;
			this.fldLifeAge.Name = "fldLifeAge";
			this.fldLifeAge.OutputFormat = resources.GetString("fldLifeAge.OutputFormat");
			this.fldLifeAge.Style = "vertical-align: middle";
			this.fldLifeAge.Text = "<?>";
			this.fldLifeAge.Top = 0.5208333F;
			this.fldLifeAge.Width = 3.145833F;
			// 
			// fldLifeName
			// 
			this.fldLifeName.Height = 0.2083333F;
			this.fldLifeName.Left = 4.75F;
			this.fldLifeName.Name = "fldLifeName";
			this.fldLifeName.Style = "vertical-align: middle";
			this.fldLifeName.Text = "<Unknown>";
			this.fldLifeName.Top = 0.0625F;
			this.fldLifeName.Width = 3.145833F;
			// 
			// Label165
			// 
			this.Label165.Height = 0.2083333F;
			this.Label165.HyperLink = null;
			this.Label165.Left = 4.65F;
			this.Label165.Name = "Label165";
			this.Label165.Style = "text-align: center; vertical-align: middle";
			this.Label165.Text = ":";
			this.Label165.Top = 0.0625F;
			this.Label165.Width = 0.125F;
			// 
			// Label166
			// 
			this.Label166.Height = 0.2083333F;
			this.Label166.HyperLink = null;
			this.Label166.Left = 4.65F;
			this.Label166.Name = "Label166";
			this.Label166.Style = "text-align: center; vertical-align: middle";
			this.Label166.Text = ":";
			this.Label166.Top = 0.2916667F;
			this.Label166.Width = 0.125F;
			// 
			// Label167
			// 
			this.Label167.Height = 0.2083333F;
			this.Label167.HyperLink = null;
			this.Label167.Left = 4.65F;
			this.Label167.Name = "Label167";
			this.Label167.Style = "text-align: center; vertical-align: middle";
			this.Label167.Text = ":";
			this.Label167.Top = 0.5208333F;
			this.Label167.Width = 0.125F;
			// 
			// Label168
			// 
			this.Label168.Height = 0.2083333F;
			this.Label168.HyperLink = null;
			this.Label168.Left = 4.65F;
			this.Label168.Name = "Label168";
			this.Label168.Style = "text-align: center; vertical-align: middle";
			this.Label168.Text = ":";
			this.Label168.Top = 0.75F;
			this.Label168.Width = 0.125F;
			// 
			// Label169
			// 
			this.Label169.Height = 0.2083333F;
			this.Label169.HyperLink = null;
			this.Label169.Left = 4.65F;
			this.Label169.Name = "Label169";
			this.Label169.Style = "text-align: center; vertical-align: middle";
			this.Label169.Text = ":";
			this.Label169.Top = 0.9791667F;
			this.Label169.Width = 0.125F;
			// 
			// fldLifeDOB
			// 
			this.fldLifeDOB.Height = 0.2083333F;
			this.fldLifeDOB.Left = 4.75F;
			this.fldLifeDOB.Name = "fldLifeDOB";
			this.fldLifeDOB.Style = "vertical-align: middle";
			this.fldLifeDOB.Text = "<Unknown>";
			this.fldLifeDOB.Top = 0.2916667F;
			this.fldLifeDOB.Width = 3.145833F;
			// 
			// fldLifeCountry
			// 
			this.fldLifeCountry.Height = 0.2083333F;
			this.fldLifeCountry.Left = 4.75F;
			this.fldLifeCountry.Name = "fldLifeCountry";
			this.fldLifeCountry.Style = "vertical-align: middle";
			this.fldLifeCountry.Text = "<Unknown>";
			this.fldLifeCountry.Top = 0.9791667F;
			this.fldLifeCountry.Width = 3.145833F;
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
			// B1_3_InsuredLifeSingleAnnuity
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
				"; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weig" +
				"ht: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
				"; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.lblLifeName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeDOB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLifeSex)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeAge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeSex)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifecountry)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLifeAge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLifeName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label165)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label166)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label167)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label168)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label169)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLifeDOB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLifeCountry)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeDetails)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

#endregion

        public override void PopulateData()
        {
            #region Insured Life Details
            lblLifeDetails.Text = ReportsRes.B1_3_Header;
            lblLifeName.Text = ReportsRes.B1_3_Name;
            lblLifeDOB.Text = ReportsRes.B1_3_DOB;
            lblLifeAge.Text = ReportsRes.B1_3_AgeNB;
            lblLifeSex.Text = ReportsRes.B1_3_Gender;
            lblLifecountry.Text = ReportsRes.B1_3_Country;

            // Only the first insured life is shown, and the cast throws InvalidCastException if
            // its client is not a Person.
            Model.Person insuredLife1 = (Model.Person)CurrentQuote.InsuredLives.FirstLife.Client;
            // Joins the title and display name with a space, so "Dr" and "A Reader" give "Dr A
            // Reader".
            fldLifeName.Text = insuredLife1.TitleCode.Text + " " + insuredLife1.DisplayName;
            fldLifeDOB.Text = Data.GetFullDate(insuredLife1.DOB);
            fldLifeAge.Text = CurrentQuote.InsuredLives.FirstLife.AgeNextBirthday.ToString();
            fldLifeSex.Text = insuredLife1.SexTypeCode.Text;
            fldLifeCountry.Text = insuredLife1.Address.CountryCode.Text;
            #endregion
        }
    }


}
