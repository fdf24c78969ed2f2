/*
 * Renders the insured-life block of a quote report as an ActiveReports subreport: a group header
 * with a section title over a rule, and a detail band of label, colon and value rows for the first
 * insured life's name, date of birth, age next birthday, sex and country of residence. The
 * designer layout creates the controls with placeholder text, and PopulateData then overwrites the
 * titles and values from the quote.
 */
#region Using Directives

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;
using DalroRel.Reports.Util;


#endregion

namespace DalroRel.Reports.SubReports.Section_B
{
	public class B1_1_InsuredLifeInvProvider : AbstractReport
	{
		#region Designer Constructor
        /// <summary>
        /// The quote must be stored before PopulateData reads it, and InitializeComponent must run
        /// first because PopulateData writes into the controls it creates.
        /// </summary>
        public B1_1_InsuredLifeInvProvider(Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
            PopulateData();
        }
		#endregion

        #region Designer Generated Code

        #region ActiveReport Designer generated code

        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.Line Line20;
		private DataDynamics.ActiveReports.Label lblLifeDetails;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.Label lblLifeName;
		private DataDynamics.ActiveReports.Label lblLifeDOB;
		private DataDynamics.ActiveReports.TextBox fldLifeSex;
		private DataDynamics.ActiveReports.Label lblLifeAge;
		private DataDynamics.ActiveReports.Label lblLifeSex;
		private DataDynamics.ActiveReports.Label lblLifecountry;
		private DataDynamics.ActiveReports.TextBox fldLifeAge;
		private DataDynamics.ActiveReports.TextBox fldLifeName;
		private DataDynamics.ActiveReports.Label Label115;
		private DataDynamics.ActiveReports.Label Label116;
		private DataDynamics.ActiveReports.Label Label121;
		private DataDynamics.ActiveReports.Label Label122;
		private DataDynamics.ActiveReports.Label Label125;
		private DataDynamics.ActiveReports.TextBox fldLifeDOB;
		private DataDynamics.ActiveReports.TextBox fldLifeCountry;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources =
				new System.ComponentModel.ComponentResourceManager(typeof(B1_1_InsuredLifeInvProvider));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.lblLifeName = new DataDynamics.ActiveReports.Label();
			this.lblLifeDOB = new DataDynamics.ActiveReports.Label();
			this.fldLifeSex = new DataDynamics.ActiveReports.TextBox();
			this.lblLifeAge = new DataDynamics.ActiveReports.Label();
			this.lblLifeSex = new DataDynamics.ActiveReports.Label();
			this.lblLifecountry = new DataDynamics.ActiveReports.Label();
			this.fldLifeAge = new DataDynamics.ActiveReports.TextBox();
			this.fldLifeName = new DataDynamics.ActiveReports.TextBox();
			this.Label115 = new DataDynamics.ActiveReports.Label();
			this.Label116 = new DataDynamics.ActiveReports.Label();
			this.Label121 = new DataDynamics.ActiveReports.Label();
			this.Label122 = new DataDynamics.ActiveReports.Label();
			this.Label125 = new DataDynamics.ActiveReports.Label();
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
			((System.ComponentModel.ISupportInitialize)(this.Label115)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label116)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label121)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label122)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label125)).BeginInit();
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
            this.Label115,
            this.Label116,
            this.Label121,
            this.Label122,
            this.Label125,
            this.fldLifeDOB,
            this.fldLifeCountry});
			this.Detail.Height = 1.259722F;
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
			this.lblLifeName.Width = 3.6875F;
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
			this.lblLifeDOB.Width = 3.6875F;
			// 
			// fldLifeSex
			// 
			this.fldLifeSex.Height = 0.2083333F;
			this.fldLifeSex.Left = 4.75F;
			this.fldLifeSex.Name = "fldLifeSex";
			this.fldLifeSex.OutputFormat = resources.GetString("fldLifeSex.OutputFormat");
			this.fldLifeSex.Style = "vertical-align: middle";
			this.fldLifeSex.Text = "<Unknown>";
			this.fldLifeSex.Top = 0.75F;
			this.fldLifeSex.Width = 2.791667F;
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
			this.lblLifeAge.Width = 3.6875F;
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
			this.lblLifeSex.Width = 3.6875F;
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
			this.lblLifecountry.Width = 3.6875F;
			// 
			// fldLifeAge
			// 
			this.fldLifeAge.Height = 0.2083333F;
			this.fldLifeAge.Left = 4.75F;
			this.fldLifeAge.Name = "fldLifeAge";
			this.fldLifeAge.OutputFormat = resources.GetString("fldLifeAge.OutputFormat");
			this.fldLifeAge.Style = "vertical-align: middle";
			this.fldLifeAge.Text = "<Unknown>";
			this.fldLifeAge.Top = 0.5208333F;
			this.fldLifeAge.Width = 2.791667F;
			// 
			// fldLifeName
			// 
			this.fldLifeName.Height = 0.2083333F;
			this.fldLifeName.Left = 4.75F;
			this.fldLifeName.Name = "fldLifeName";
			this.fldLifeName.Style = "vertical-align: middle";
			this.fldLifeName.Text = "<Unknown>";
			this.fldLifeName.Top = 0.0625F;
			this.fldLifeName.Width = 2.791667F;
			// 
			// Label115
			// 
			this.Label115.Height = 0.2083333F;
			this.Label115.HyperLink = null;
			this.Label115.Left = 4.65F;
			this.Label115.Name = "Label115";
			this.Label115.Style = "text-align: center; vertical-align: middle";
			this.Label115.Text = ":";
			this.Label115.Top = 0.0625F;
			this.Label115.Width = 0.1145833F;
			// 
			// Label116
			// 
			this.Label116.Height = 0.2083333F;
			this.Label116.HyperLink = null;
			this.Label116.Left = 4.65F;
			this.Label116.Name = "Label116";
			this.Label116.Style = "text-align: center; vertical-align: middle";
			this.Label116.Text = ":";
			this.Label116.Top = 0.2916667F;
			this.Label116.Width = 0.1145833F;
			// 
			// Label121
			// 
			this.Label121.Height = 0.2083333F;
			this.Label121.HyperLink = null;
			this.Label121.Left = 4.65F;
			this.Label121.Name = "Label121";
			this.Label121.Style = "text-align: center; vertical-align: middle";
			this.Label121.Text = ":";
			this.Label121.Top = 0.5208333F;
			this.Label121.Width = 0.1145833F;
			// 
			// Label122
			// 
			this.Label122.Height = 0.2083333F;
			this.Label122.HyperLink = null;
			this.Label122.Left = 4.65F;
			this.Label122.Name = "Label122";
			this.Label122.Style = "text-align: center; vertical-align: middle";
			this.Label122.Text = ":";
			this.Label122.Top = 0.75F;
			this.Label122.Width = 0.1145833F;
			// 
			// Label125
			// 
			this.Label125.Height = 0.2083333F;
			this.Label125.HyperLink = null;
			this.Label125.Left = 4.65F;
			this.Label125.Name = "Label125";
			this.Label125.Style = "text-align: center; vertical-align: middle";
			this.Label125.Text = ":";
			this.Label125.Top = 1F;
			this.Label125.Width = 0.1145833F;
			// 
			// fldLifeDOB
			// 
			this.fldLifeDOB.Height = 0.2083333F;
			this.fldLifeDOB.Left = 4.75F;
			this.fldLifeDOB.Name = "fldLifeDOB";
			this.fldLifeDOB.Style = "vertical-align: middle";
			this.fldLifeDOB.Text = "<Unknown>";
			this.fldLifeDOB.Top = 0.2916667F;
			this.fldLifeDOB.Width = 2.791667F;
			// 
			// fldLifeCountry
			// 
			this.fldLifeCountry.Height = 0.2083333F;
			this.fldLifeCountry.Left = 4.75F;
			this.fldLifeCountry.Name = "fldLifeCountry";
			this.fldLifeCountry.Style = "vertical-align: middle";
			this.fldLifeCountry.Text = "<Unknown>";
			this.fldLifeCountry.Top = 0.9791667F;
			this.fldLifeCountry.Width = 2.791667F;
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.CanShrink = true;
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line20,
            this.lblLifeDetails});
			this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.GroupHeader1.Height = 0.2708333F;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// Line20
			// 
			this.Line20.Height = 0F;
			this.Line20.Left = 0.015625F;
			this.Line20.LineWeight = 1F;
			this.Line20.Name = "Line20";
			this.Line20.Top = 0F;
			this.Line20.Width = 7.479167F;
			this.Line20.X1 = 0.015625F;
			this.Line20.X2 = 7.494792F;
			this.Line20.Y1 = 0F;
			this.Line20.Y2 = 0F;
			// 
			// lblLifeDetails
			// 
			this.lblLifeDetails.Height = 0.1875F;
			this.lblLifeDetails.HyperLink = null;
			this.lblLifeDetails.Left = 0.02049999F;
			this.lblLifeDetails.Name = "lblLifeDetails";
			this.lblLifeDetails.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
			this.lblLifeDetails.Text = "Insured life details";
			this.lblLifeDetails.Top = 0.05175F;
			this.lblLifeDetails.Width = 7.479167F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.CanShrink = true;
			this.GroupFooter1.Height = 0F;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// B1_1_InsuredLifeInvProvider
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
							"nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bo" +
							"ld; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
							"nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.lblLifeName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeDOB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLifeSex)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeAge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeSex)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifecountry)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLifeAge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLifeName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label115)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label116)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label121)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label122)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label125)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLifeDOB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLifeCountry)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeDetails)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion

		#endregion

		/// <summary>
		/// Populate the data from the Quotation
		/// </summary>
		public override void PopulateData()
		{
			#region Section titles
            // A "GURO" package group takes priority over a "P" package class; any other quote gets
            // the default header.
            if (CurrentQuote.PackageGroupCode == "GURO")
			{
				lblLifeDetails.Text = ReportsRes.B1_1_HeaderURO;
			}
			else
				if (CurrentQuote.PackageClass.Code == "P")
				{
					lblLifeDetails.Text = ReportsRes.B1_1_HeaderPreservation;
				}
				else
				{
					lblLifeDetails.Text = ReportsRes.B1_1_Header;
				}
            // Class "O" overrides whichever header was chosen above, so it wins even for "GURO"
            // quotes.
            if (CurrentQuote.PackageClass.Code != "O")
            {
                lblLifeName.Text = ReportsRes.B1_1_Name;
            }
            else
            {
                lblLifeDetails.Text = ReportsRes.B1_1_HeaderCPO;
                lblLifeName.Text = ReportsRes.B1_1_NameCPO;
            }
            lblLifeDOB.Text = ReportsRes.B1_1_DOB;
			lblLifeAge.Text = ReportsRes.B1_1_AgeNB;
			lblLifeSex.Text = ReportsRes.B1_1_Gender;			
			lblLifecountry.Text = ReportsRes.B1_1_Country;
			#endregion

			// The cast throws InvalidCastException if the first life's client is not a Person.
			Person person = (Person)CurrentQuote.InsuredLives.FirstLife.Client;

			// The title text and the display name are joined by a single space.
			fldLifeName.Text = person.TitleCode.Text + " " + person.DisplayName; 
			fldLifeDOB.Text = Data.GetFullDate(person.DOB);
			fldLifeAge.Text = CurrentQuote.InsuredLives.FirstLife.AgeNextBirthday.ToString();
			fldLifeSex.Text = person.SexTypeCode.Text;			
			fldLifeCountry.Text = person.Address.CountryCode.Text;
        }

	}
}
