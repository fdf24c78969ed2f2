/*
 * Lays out a subreport that lists the quote's insured lives as one block per person under a
 * section heading. Construction builds the layout, hooks the DataInitialize and FetchData
 * handlers, and sets the caption labels through one of the PopulateData overloads. When the report
 * runs, DataInitialize copies the quote's insured lives into a filtered list and sets the row
 * cursor to zero. FetchData then walks that list, filling the five named fields from GetLives for
 * each row until the cursor reaches the list's count.
 */
#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;

using DalroRel.Reports.Model;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

#endregion

namespace DalroRel.Reports.SubReports.Section_B
{
	/// <summary>
	/// Application Form - Section B - Insured Lives
	/// </summary>
	public class B1_5_InsuredLifeTermAssurance : AbstractReport
	{		 
		/// <summary>
		/// Row cursor into insuredLife: -1 until DataInitialize runs, then the index of the next
		/// row that FetchData fills.
		/// </summary>
		private int counter = -1;

        /// <summary>
        /// Lives kept for printing, rebuilt from CurrentQuote.InsuredLives each time DataInitialize
        /// runs.
        /// </summary>
        private IList<InsuredLife> insuredLife;

		/// <summary>
		/// CurrentQuote must be set before the report runs, because DataInitialize reads its
		/// InsuredLives.
		/// </summary>
		public B1_5_InsuredLifeTermAssurance(Quote quote)
		{
			this.CurrentQuote = quote;
			InitializeComponent();
            PopulateData();
		}

		/// <summary>
		/// Like the quote-only constructor, but uses the lives captions and binds the given
		/// collection as DataSource when it is not empty.
		/// </summary>
		public B1_5_InsuredLifeTermAssurance(Quote quote, InsuredLifeCollection lives)
		{
			this.CurrentQuote = quote;
			InitializeComponent();
            PopulateData(lives);
		}

		private void B1_5_InsuredLifeTermAssurance_DataInitialize(object sender, EventArgs eArgs)
		{
            this.insuredLife = new List<InsuredLife>();

            this.Fields.Add("DisplayName");
            this.Fields.Add("Sex");
            this.Fields.Add("DOB");
            this.Fields.Add("AgeNextBirthday");
            this.Fields.Add("ProductRelationCode");

            // Each life is added and then removed again if it matches an excluded relation or
            // client type. For example, codes M01, V02 and O01 leave only the M01 life.
            for (int count = 0; count < this.CurrentQuote.InsuredLives.Count; count++)
            {
                if (this.CurrentQuote.InsuredLives.Count > 0)
                {
                    this.insuredLife.Add(this.CurrentQuote.InsuredLives[count]);
                }

                if (this.CurrentQuote.InsuredLives[count].ProductRelationCode.Code.StartsWith("V") // remove spouse, including V01 ~ V05
                    || this.CurrentQuote.InsuredLives[count].ProductRelationCode.Code.Equals("O01") // remove Policy Owner
                    || this.CurrentQuote.InsuredLives[count].ProductRelationCode.Code.Equals("P01") // remove Assurance Intermediary
                    || this.CurrentQuote.InsuredLives[count].ProductRelationCode.Code.Length == 0 // remove Polocy Owner
                    || this.CurrentQuote.InsuredLives[count].Client.TypeCode.Code.Equals("I")) // remove Corporate 
                {
                    this.insuredLife.Remove(this.CurrentQuote.InsuredLives[count]);
                }
            }

			// Starting at zero lets the first FetchData call emit the first row.
			counter = 0;
		}

		/// <summary>
		/// Builds one row as five strings: 0 relation caption, 1 name, 2 date of birth, 3 age next
		/// birthday, 4 sex. Client must be a Person, or the cast throws.
		/// </summary>
		private string[] GetLives(InsuredLife insuredLive)
		{
			string[] lives = new string[5];
			Person client = (Person)insuredLive.Client;

			if (insuredLive.ProductRelationCode.Code.StartsWith("M"))
			{
				lives.SetValue(ReportsRes.B1_5_Child, 0);
			}
			else if (insuredLive.ProductRelationCode.Code.StartsWith("W"))
			{
				lives.SetValue(ReportsRes.B1_5_ExtendedFamily, 0);
			}
            else if (insuredLive.ProductRelationCode.Code == "")
            {
                lives.SetValue(ReportsRes.B1_5_Owner, 0);
            }

			lives.SetValue(insuredLive.Client.DisplayName, 1);
			// Gives text such as 05 March 1980; yyy prints the full year when the year has four
			// digits.
			lives.SetValue(client.DOB.ToString("dd MMMM yyy"), 2);
			lives.SetValue(insuredLive.AgeNextBirthday.ToString(), 3);
			lives.SetValue(client.SexTypeCode.Text, 4);

			// Sex starts as the code text and is swapped for the localized Male or Female caption
			// only on an exact match.
			if (client.SexTypeCode.Text == "Male")
			{
				lives.SetValue(ReportsRes.Text_Male, 4);
			}

			if (client.SexTypeCode.Text == "Female")
			{
				lives.SetValue(ReportsRes.Text_Female, 4);
			}

			// Codes I01 to I04 are checked last and override both the caption and the sex, so an
			// I02 life always prints as Mother with the female caption, whatever its own sex code.
			if (insuredLive.ProductRelationCode.Code == "I01")
			{
				lives.SetValue(ReportsRes.B1_5_Father, 0);
				lives.SetValue(ReportsRes.Text_Male, 4);
			}
			else if (insuredLive.ProductRelationCode.Code == "I02")
			{
				lives.SetValue(ReportsRes.B1_5_Mother, 0);
				lives.SetValue(ReportsRes.Text_Female, 4);
			}
			else if (insuredLive.ProductRelationCode.Code == "I03")
			{
				lives.SetValue(ReportsRes.B1_5_FatherInLaw, 0);
				lives.SetValue(ReportsRes.Text_Male, 4);
			}
			else if (insuredLive.ProductRelationCode.Code == "I04")
			{
				lives.SetValue(ReportsRes.B1_5_MotherInLaw, 0);
				lives.SetValue(ReportsRes.Text_Female, 4);
			}

			return lives;
		}

		/// <summary>
		/// Called once per row, and setting EOF ends the rows. With three lives, the calls at
		/// counter 0, 1 and 2 fill rows, and the call at 3 stops.
		/// </summary>
		private void B1_5_InsuredLifeTermAssurance_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
		{
			if (counter == insuredLife.Count)
			{
				eArgs.EOF = true;
			}
			else
			{
				// Skips filling while the cursor is still -1, but the cursor advances either way.
				if (counter > -1)
				{
					Fields["ProductRelationCode"].Value = GetLives(insuredLife[counter]).GetValue(0);
					Fields["DisplayName"].Value = GetLives(insuredLife[counter]).GetValue(1);
					Fields["DOB"].Value = GetLives(insuredLife[counter]).GetValue(2);
					Fields["AgeNextBirthday"].Value = GetLives(insuredLife[counter]).GetValue(3);
					Fields["Sex"].Value = GetLives(insuredLife[counter]).GetValue(4);

					eArgs.EOF = false;
				}

				counter += 1;
			}
		}

		/// <summary>
		/// Populate the Sub Report with the Data
		/// </summary>
		public override void PopulateData()
		{
			this.lblLifeDetails.Text = ReportsRes.B1_4_Header;

            this.lblLifeName.Text  = ReportsRes.B1_4_Name;
            this.lblLifeDOB.Text   = ReportsRes.B1_4_DOB;
            this.lblLifeAge.Text   = ReportsRes.B1_4_AgeNB;
            this.lblLifeSex.Text   = ReportsRes.B1_4_Gender;
			
		}
		public void PopulateData(InsuredLifeCollection lives)
		{
			this.lblLifeDetails.Text = ReportsRes.B1_4_HeaderLives;

            this.lblLifeName.Text = ReportsRes.B1_1_Name;
            this.lblLifeDOB.Text  = ReportsRes.B1_1_DOB;
            this.lblLifeAge.Text  = ReportsRes.B1_1_AgeNB;
            this.lblLifeSex.Text  = ReportsRes.B1_1_Gender;
            if (lives.Count > 0)
            {
                this.DataSource = lives;
            }
		}
		#region ActiveReports Designer generated code
		public void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1_5_InsuredLifeTermAssurance));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.lblLifeName = new DataDynamics.ActiveReports.Label();
            this.lblLifeDOB = new DataDynamics.ActiveReports.Label();
            this.fldLifeSex = new DataDynamics.ActiveReports.TextBox();
            this.lblLifeAge = new DataDynamics.ActiveReports.Label();
            this.lblLifeSex = new DataDynamics.ActiveReports.Label();
            this.fldLifeAge = new DataDynamics.ActiveReports.TextBox();
            this.fldLifeName = new DataDynamics.ActiveReports.TextBox();
            this.Label115 = new DataDynamics.ActiveReports.Label();
            this.Label116 = new DataDynamics.ActiveReports.Label();
            this.Label121 = new DataDynamics.ActiveReports.Label();
            this.Label122 = new DataDynamics.ActiveReports.Label();
            this.fldLifeDOB = new DataDynamics.ActiveReports.TextBox();
            this.txtClientType = new DataDynamics.ActiveReports.TextBox();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.Line20 = new DataDynamics.ActiveReports.Line();
            this.lblLifeDetails = new DataDynamics.ActiveReports.Label();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeDOB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLifeSex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeSex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLifeAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLifeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label115)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label116)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label121)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label122)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLifeDOB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientType)).BeginInit();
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
            this.fldLifeAge,
            this.fldLifeName,
            this.Label115,
            this.Label116,
            this.Label121,
            this.Label122,
            this.fldLifeDOB,
            this.txtClientType});
            this.Detail.Height = 1.311805F;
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
            this.lblLifeName.Top = 0.313F;
            this.lblLifeName.Width = 1.917F;
            // 
            // lblLifeDOB
            // 
            this.lblLifeDOB.Height = 0.2083333F;
            this.lblLifeDOB.HyperLink = null;
            this.lblLifeDOB.Left = 0.5F;
            this.lblLifeDOB.Name = "lblLifeDOB";
            this.lblLifeDOB.Style = "vertical-align: middle";
            this.lblLifeDOB.Text = "Date of birth";
            this.lblLifeDOB.Top = 0.5421665F;
            this.lblLifeDOB.Width = 1.917F;
            // 
            // fldLifeSex
            // 
            this.fldLifeSex.DataField = "Sex";
            this.fldLifeSex.Height = 0.2083333F;
            this.fldLifeSex.Left = 2.517F;
            this.fldLifeSex.Name = "fldLifeSex";
            this.fldLifeSex.OutputFormat = resources.GetString("fldLifeSex.OutputFormat");
            this.fldLifeSex.Style = "vertical-align: middle";
            this.fldLifeSex.Text = "-";
            this.fldLifeSex.Top = 1.0005F;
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
            this.lblLifeAge.Top = 0.7713331F;
            this.lblLifeAge.Width = 1.917F;
            // 
            // lblLifeSex
            // 
            this.lblLifeSex.Height = 0.2083333F;
            this.lblLifeSex.HyperLink = null;
            this.lblLifeSex.Left = 0.5F;
            this.lblLifeSex.Name = "lblLifeSex";
            this.lblLifeSex.Style = "vertical-align: middle";
            this.lblLifeSex.Text = "Sex";
            this.lblLifeSex.Top = 1.0005F;
            this.lblLifeSex.Width = 1.917F;
            // 
            // fldLifeAge
            // 
            this.fldLifeAge.DataField = "AgeNextBirthday";
            this.fldLifeAge.Height = 0.2083333F;
            this.fldLifeAge.Left = 2.517F;
            this.fldLifeAge.Name = "fldLifeAge";
            this.fldLifeAge.OutputFormat = resources.GetString("fldLifeAge.OutputFormat");
            this.fldLifeAge.Style = "vertical-align: middle";
            this.fldLifeAge.Text = "-";
            this.fldLifeAge.Top = 0.7713331F;
            this.fldLifeAge.Width = 2.791667F;
            // 
            // fldLifeName
            // 
            this.fldLifeName.DataField = "DisplayName";
            this.fldLifeName.Height = 0.2083333F;
            this.fldLifeName.Left = 2.517F;
            this.fldLifeName.Name = "fldLifeName";
            this.fldLifeName.Style = "vertical-align: middle";
            this.fldLifeName.Text = null;
            this.fldLifeName.Top = 0.313F;
            this.fldLifeName.Width = 2.791667F;
            // 
            // Label115
            // 
            this.Label115.Height = 0.2083333F;
            this.Label115.HyperLink = null;
            this.Label115.Left = 2.417F;
            this.Label115.Name = "Label115";
            this.Label115.Style = "text-align: center; vertical-align: middle";
            this.Label115.Text = ":";
            this.Label115.Top = 0.313F;
            this.Label115.Width = 0.1145833F;
            // 
            // Label116
            // 
            this.Label116.Height = 0.2083333F;
            this.Label116.HyperLink = null;
            this.Label116.Left = 2.417F;
            this.Label116.Name = "Label116";
            this.Label116.Style = "text-align: center; vertical-align: middle";
            this.Label116.Text = ":";
            this.Label116.Top = 0.5421665F;
            this.Label116.Width = 0.1145833F;
            // 
            // Label121
            // 
            this.Label121.Height = 0.2083333F;
            this.Label121.HyperLink = null;
            this.Label121.Left = 2.417F;
            this.Label121.Name = "Label121";
            this.Label121.Style = "text-align: center; vertical-align: middle";
            this.Label121.Text = ":";
            this.Label121.Top = 0.7713331F;
            this.Label121.Width = 0.1145833F;
            // 
            // Label122
            // 
            this.Label122.Height = 0.2083333F;
            this.Label122.HyperLink = null;
            this.Label122.Left = 2.417F;
            this.Label122.Name = "Label122";
            this.Label122.Style = "text-align: center; vertical-align: middle";
            this.Label122.Text = ":";
            this.Label122.Top = 1.0005F;
            this.Label122.Width = 0.1145833F;
            // 
            // fldLifeDOB
            // 
            this.fldLifeDOB.DataField = "DOB";
            this.fldLifeDOB.Height = 0.2083333F;
            this.fldLifeDOB.Left = 2.517F;
            this.fldLifeDOB.Name = "fldLifeDOB";
            this.fldLifeDOB.Style = "vertical-align: middle";
            this.fldLifeDOB.Text = "-";
            this.fldLifeDOB.Top = 0.5421665F;
            this.fldLifeDOB.Width = 2.791667F;
            // 
            // txtClientType
            // 
            this.txtClientType.DataField = "ProductRelationCode";
            this.txtClientType.Height = 0.2083333F;
            this.txtClientType.Left = 0.5F;
            this.txtClientType.Name = "txtClientType";
            this.txtClientType.Style = "font-weight: bold; vertical-align: middle";
            this.txtClientType.Text = null;
            this.txtClientType.Top = 0.05299997F;
            this.txtClientType.Width = 7.042001F;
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
            this.lblLifeDetails.Text = ReportsRes.G30_Ln5_2;
            this.lblLifeDetails.Top = 0.05175F;
            this.lblLifeDetails.Width = 7.479167F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.CanShrink = true;
            this.GroupFooter1.Height = 0F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // B1_5_InsuredLifeTermAssurance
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
                        "d; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weig" +
                        "ht: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.B1_5_InsuredLifeTermAssurance_FetchData);
            this.DataInitialize += new System.EventHandler(this.B1_5_InsuredLifeTermAssurance_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeDOB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLifeSex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeAge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeSex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLifeAge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLifeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label115)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label116)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label121)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label122)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLifeDOB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion

		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.Label lblLifeName;
		private DataDynamics.ActiveReports.Label lblLifeDOB;
		private DataDynamics.ActiveReports.TextBox fldLifeSex;
		private DataDynamics.ActiveReports.Label lblLifeAge;
		private DataDynamics.ActiveReports.Label lblLifeSex;
		private DataDynamics.ActiveReports.TextBox fldLifeAge;
        private DataDynamics.ActiveReports.TextBox fldLifeName;
		private DataDynamics.ActiveReports.Label Label115;
		private DataDynamics.ActiveReports.Label Label116;
		private DataDynamics.ActiveReports.Label Label121;
		private DataDynamics.ActiveReports.Label Label122;
		private DataDynamics.ActiveReports.TextBox fldLifeDOB;
		private DataDynamics.ActiveReports.Line Line20;
		private DataDynamics.ActiveReports.Label lblLifeDetails;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.TextBox txtClientType;
	}
}
