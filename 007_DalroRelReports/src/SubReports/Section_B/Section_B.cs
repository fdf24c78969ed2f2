/*
 * Builds one report section from up to eight subreport slots, each placed in its own group header.
 * Every slot except the last starts hidden. When the report starts, its handler reads the quote's
 * form type and package class code, then chooses which headers to show and which insured-life
 * subreport goes into each. With a portfolio, distinct lives whose relation code starts with "V"
 * are gathered first, and for package class "L" they are laid out two per slot across B3 to B7.
 * The Detail section is hidden and has zero height, so all printed content comes from the
 * subreports.
 */
#region	Using directives

using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Data;
using System.Data.SqlClient;
using DalroRel.Reports.Model;

#endregion

namespace DalroRel.Reports.SubReports.Section_B
{
    public class Section_B : AbstractReport
    {
        /// <summary>
        /// Holds the "V"-coded lives gathered by PopulateData. In the "K" branch of ReportStart it
        /// is replaced by the quote's own InsuredLives.
        /// </summary>
        private InsuredLifeCollection lives;
        private DataDynamics.ActiveReports.GroupHeader ghB1;
        private DataDynamics.ActiveReports.SubReport SubReport_B1;
        private DataDynamics.ActiveReports.GroupHeader ghB2;
        private DataDynamics.ActiveReports.SubReport SubReport_B2;
        private DataDynamics.ActiveReports.GroupHeader ghB3;
        private DataDynamics.ActiveReports.SubReport SubReport_B3;
        private DataDynamics.ActiveReports.GroupHeader ghB4;
        private DataDynamics.ActiveReports.SubReport SubReport_B4;
        private DataDynamics.ActiveReports.GroupHeader ghB5;
        private DataDynamics.ActiveReports.SubReport SubReport_B5;
        private DataDynamics.ActiveReports.GroupHeader ghB6;
        private DataDynamics.ActiveReports.SubReport SubReport_B6;
        private DataDynamics.ActiveReports.GroupHeader ghB7;
        private DataDynamics.ActiveReports.SubReport SubReport_B7;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter7;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter6;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter5;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter4;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter3;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.SubReport subReport_B8;
        private DataDynamics.ActiveReports.GroupFooter groupFooter8;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;

        /// <summary>
        /// Sets CurrentQuote before InitializeComponent, because ReportStart later reads it to
        /// choose subreports.
        /// </summary>
        public Section_B(Quote quote)
        {
            this.CurrentQuote = quote;
            this.lives = new InsuredLifeCollection();
            this.InitializeComponent();
        }
        /// <summary>
        /// Only this constructor fills the lives list. After the quote constructor,
        /// lives stays empty, and the "L" branch in ReportStart reads it.
        /// </summary>
        public Section_B(Portfolio portfolio)
        {
            this.CurrentQuote = portfolio[0];
            this.CurrentPortfolio = portfolio;
            this.lives = new InsuredLifeCollection();
            this.InitializeComponent();
            this.PopulateData();
        }

        #region	ActiveReport Designer generated code

		/// <summary>
		/// Runs once when the report starts. It sets Report and Visible on the slots created in
		/// InitializeComponent, and any slot it does not touch stays hidden with a null Report.
		/// </summary>
		private void Section_B_ReportStart(object sender, System.EventArgs eArgs)
		{
			// Now from here is strictly based on QuoteFormType
			switch (CurrentQuote.QuoteFormType)
			{
				case QuoteFormType.Old:
				case QuoteFormType.Package:
				{
					if(PrintInsuredLives())
                    {
						ghB1.Visible = true;
						SubReport_B1.Report = new B1_1_InsuredLifeInvProvider(CurrentQuote);
					}
					break;
			    }
				// A joint layout needs a second life that has a Client. If either is null, the
				// single-annuity subreport goes into the same B1 slot.
				case QuoteFormType.JointAnnuity:
				{
					if(PrintInsuredLives())
					{
						if(CurrentQuote.InsuredLives.SecondLife!=null && CurrentQuote.InsuredLives.SecondLife.Client!=null)
						{
							ghB1.Visible=true;
							SubReport_B1.Report= new B1_2_InsuredLifeJointAnnuity(CurrentQuote);
						}
						else
						{
							ghB1.Visible=true;
                            SubReport_B1.Report= new B1_3_InsuredLifeSingleAnnuity(CurrentQuote);
						}
					}
					break;
				}
				default:
				{
					// The "L", "P" and other branches form an else-if chain, so "L" and "P" never
					// consult PrintInsuredLives.
					if (CurrentQuote.PackageClass.Code == "L")
					{
						InsuredLifeCollection temp = new InsuredLifeCollection();
						bool printed = false;
						int count = 1;
						

						// temp builds up lives one at a time. Each time an even position is
						// reached, temp is passed to the next slot, count is increased and temp is
						// cleared. Only B3 is given true as the third argument. The inner switch
						// has cases for positions 2 to 10 only.
						for (int i = 0; i < lives.Count; i++)
						{
							printed = true;
							temp.Add(lives[i]);
							if ((i+1) % 2 == 0)
							{
								printed = false;
								switch (i+1)
								{
									case 2 : 
									{
										ghB3.Visible = true;
										SubReport_B3.Report = new B1_4_InsuredLifeDynamicLife(CurrentQuote, temp, true);
										++count;
										break;
									}
									case 4 : 
									{
										ghB4.Visible = true;
										SubReport_B4.Report = new B1_4_InsuredLifeDynamicLife(CurrentQuote, temp, false);
										++count;
										break;
									}
									case 6 : 
									{
										ghB5.Visible = true;
										SubReport_B5.Report = new B1_4_InsuredLifeDynamicLife(CurrentQuote, temp, false);
										++count;
										break;
									}
									case 8 : 
									{
										ghB6.Visible = true;
										SubReport_B6.Report = new B1_4_InsuredLifeDynamicLife(CurrentQuote, temp, false);
										++count;
										break;
									}
									case 10 : 
									{
										ghB7.Visible = true;
										SubReport_B7.Report = new B1_4_InsuredLifeDynamicLife(CurrentQuote, temp, false);
										++count;
										break;
									}
								}
								temp.Clear();
							}
						}

						// printed is still true only when the last life was at an odd position and
						// was not handed on. Example with five lives: positions 2 and 4 fill B3
						// and B4, so count is 3, and the fifth life goes to B5 here. With four
						// lives nothing is added here.
						if (printed)
						{
							switch (count)
							{
								case 1 : 
								{
									ghB3.Visible = true;
									SubReport_B3.Report = new B1_4_InsuredLifeDynamicLife(CurrentQuote, temp, true);
									++count;
									break;
								}
								case 2 : 
								{
									ghB4.Visible = true;
									SubReport_B4.Report = new B1_4_InsuredLifeDynamicLife(CurrentQuote, temp, false);
									++count;
									break;
								}
								case 3 : 
								{
									ghB5.Visible = true;
									SubReport_B5.Report = new B1_4_InsuredLifeDynamicLife(CurrentQuote, temp, false);
									++count;
									break;
								}
								case 4 : 
								{
									ghB6.Visible = true;
									SubReport_B6.Report = new B1_4_InsuredLifeDynamicLife(CurrentQuote, temp, false);
									++count;
									break;
								}
								case 5 : 
								{
									ghB7.Visible = true;
									SubReport_B7.Report = new B1_4_InsuredLifeDynamicLife(CurrentQuote, temp, false);
									++count;
									break;
								}
							}
						}
					}
					else if (CurrentQuote.PackageClass.Code == "P")
					{
						ghB1.Visible = true;
						SubReport_B1.Report = new B1_1_InsuredLifeInvProvider(CurrentQuote);
					}
					else if(PrintInsuredLives())
					{
						ghB1.Visible = true;
						SubReport_B1.Report = new B1_4_InsuredLifeDynamicLife(CurrentQuote);
						// For class "K", B8 is filled only if at least one life has a non-empty
						// code that does not start with "V" and is neither "O01" nor "P01". The
						// break makes sure B8 is assigned at most once and is given all of the
						// quote's lives.
						if (CurrentQuote.PackageClass.Code == "K")
						{
							lives = CurrentQuote.InsuredLives;
         					foreach (InsuredLife life in CurrentQuote.InsuredLives)
            				{
             					if (!life.ProductRelationCode.Code.StartsWith("V") && !life.ProductRelationCode.Code.Equals("O01") && !life.ProductRelationCode.Code.Equals("P01") && life.ProductRelationCode.Code.Length != 0)
								{
                					subReport_B8.Report = new B1_5_InsuredLifeTermAssurance(CurrentQuote, lives);

									break;
								}
							}
						}
					}
					break;
			    }
			}
		}

		/// <summary>
		/// Returns false when the first life's client has type code "I" and there is no second
		/// life, or when the proposal type code is "F". FirstLife and its Client are read without a
		/// null check, so both must be present.
		/// </summary>
		private bool PrintInsuredLives()
		{
			bool insuredLives = true;
			if ((((CurrentQuote.InsuredLives.FirstLife.Client.TypeCode.Code == "I" && CurrentQuote.InsuredLives.SecondLife == null)) || (CurrentQuote.ProposalTypeCode.Code == "F")))
				insuredLives = false;
			
			return insuredLives;
		}

		/// <summary>
		/// Creates all the sections, hides every slot except groupHeader1 and groupFooter8, and
		/// adds the headers in order, then Detail, then the footers in reverse order, so each
		/// header/footer pair nests inside the one before it. It also attaches the ReportStart
		/// handler.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Section_B));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.ghB1 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_B1 = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghB2 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_B2 = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghB3 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_B3 = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghB4 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_B4 = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter4 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghB5 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_B5 = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter5 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghB6 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_B6 = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter6 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghB7 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_B7 = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter7 = new DataDynamics.ActiveReports.GroupFooter();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.subReport_B8 = new DataDynamics.ActiveReports.SubReport();
			this.groupFooter8 = new DataDynamics.ActiveReports.GroupFooter();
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
			// ghB1
			// 
			this.ghB1.CanShrink = true;
			this.ghB1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_B1});
			this.ghB1.Height = 0.05F;
			this.ghB1.Name = "ghB1";
			this.ghB1.Visible = false;
			// 
			// SubReport_B1
			// 
			this.SubReport_B1.CloseBorder = false;
			this.SubReport_B1.Height = 0.25F;
			this.SubReport_B1.Left = 0F;
			this.SubReport_B1.Name = "SubReport_B1";
			this.SubReport_B1.Report = null;
			this.SubReport_B1.ReportName = "AA1_PolicyDescription";
			this.SubReport_B1.Top = 0F;
			this.SubReport_B1.Width = 8.4375F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.CanShrink = true;
			this.GroupFooter1.Height = 0F;
			this.GroupFooter1.Name = "GroupFooter1";
			this.GroupFooter1.Visible = false;
			// 
			// ghB2
			// 
			this.ghB2.CanShrink = true;
			this.ghB2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_B2});
			this.ghB2.Height = 0.05F;
			this.ghB2.Name = "ghB2";
			this.ghB2.Visible = false;
			// 
			// SubReport_B2
			// 
			this.SubReport_B2.CloseBorder = false;
			this.SubReport_B2.Height = 0.25F;
			this.SubReport_B2.Left = 0F;
			this.SubReport_B2.Name = "SubReport_B2";
			this.SubReport_B2.Report = null;
			this.SubReport_B2.ReportName = "A1_Benefits";
			this.SubReport_B2.Top = 0F;
			this.SubReport_B2.Width = 8.4375F;
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.CanShrink = true;
			this.GroupFooter2.Height = 0F;
			this.GroupFooter2.Name = "GroupFooter2";
			this.GroupFooter2.Visible = false;
			// 
			// ghB3
			// 
			this.ghB3.CanShrink = true;
			this.ghB3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_B3});
			this.ghB3.Height = 0.05F;
			this.ghB3.Name = "ghB3";
			this.ghB3.Visible = false;
			// 
			// SubReport_B3
			// 
			this.SubReport_B3.CloseBorder = false;
			this.SubReport_B3.Height = 0.25F;
			this.SubReport_B3.Left = 0F;
			this.SubReport_B3.Name = "SubReport_B3";
			this.SubReport_B3.Report = null;
			this.SubReport_B3.ReportName = "B1_4_InsuredLifeDynamicLife";
			this.SubReport_B3.Top = 0F;
			this.SubReport_B3.Width = 8.4375F;
			// 
			// GroupFooter3
			// 
			this.GroupFooter3.CanShrink = true;
			this.GroupFooter3.Height = 0F;
			this.GroupFooter3.Name = "GroupFooter3";
			this.GroupFooter3.Visible = false;
			// 
			// ghB4
			// 
			this.ghB4.CanShrink = true;
			this.ghB4.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_B4});
			this.ghB4.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghB4.Height = 0.05F;
			this.ghB4.Name = "ghB4";
			this.ghB4.Visible = false;
			// 
			// SubReport_B4
			// 
			this.SubReport_B4.CloseBorder = false;
			this.SubReport_B4.Height = 0.25F;
			this.SubReport_B4.Left = 0F;
			this.SubReport_B4.Name = "SubReport_B4";
			this.SubReport_B4.Report = null;
			this.SubReport_B4.ReportName = "B1_4_InsuredLifeDynamicLife";
			this.SubReport_B4.Top = 0F;
			this.SubReport_B4.Width = 8.4375F;
			// 
			// GroupFooter4
			// 
			this.GroupFooter4.CanShrink = true;
			this.GroupFooter4.Height = 0F;
			this.GroupFooter4.Name = "GroupFooter4";
			this.GroupFooter4.Visible = false;
			// 
			// ghB5
			// 
			this.ghB5.CanShrink = true;
			this.ghB5.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_B5});
			this.ghB5.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghB5.Height = 0.05F;
			this.ghB5.Name = "ghB5";
			this.ghB5.Visible = false;
			// 
			// SubReport_B5
			// 
			this.SubReport_B5.CloseBorder = false;
			this.SubReport_B5.Height = 0.25F;
			this.SubReport_B5.Left = 0F;
			this.SubReport_B5.Name = "SubReport_B5";
			this.SubReport_B5.Report = null;
			this.SubReport_B5.ReportName = "B1_4_InsuredLifeDynamicLife";
			this.SubReport_B5.Top = 0F;
			this.SubReport_B5.Width = 8.4375F;
			// 
			// GroupFooter5
			// 
			this.GroupFooter5.CanShrink = true;
			this.GroupFooter5.Height = 0F;
			this.GroupFooter5.Name = "GroupFooter5";
			this.GroupFooter5.Visible = false;
			// 
			// ghB6
			// 
			this.ghB6.CanShrink = true;
			this.ghB6.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_B6});
			this.ghB6.Height = 0.05F;
			this.ghB6.Name = "ghB6";
			this.ghB6.Visible = false;
			// 
			// SubReport_B6
			// 
			this.SubReport_B6.CloseBorder = false;
			this.SubReport_B6.Height = 0.25F;
			this.SubReport_B6.Left = 0F;
			this.SubReport_B6.Name = "SubReport_B6";
			this.SubReport_B6.Report = null;
			this.SubReport_B6.ReportName = "B1_4_InsuredLifeDynamicLife";
			this.SubReport_B6.Top = 0F;
			this.SubReport_B6.Width = 8.4375F;
			// 
			// GroupFooter6
			// 
			this.GroupFooter6.CanShrink = true;
			this.GroupFooter6.Height = 0F;
			this.GroupFooter6.Name = "GroupFooter6";
			this.GroupFooter6.Visible = false;
			// 
			// ghB7
			// 
			this.ghB7.CanShrink = true;
			this.ghB7.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_B7});
			this.ghB7.Height = 0.05F;
			this.ghB7.Name = "ghB7";
			this.ghB7.Visible = false;
			// 
			// SubReport_B7
			// 
			this.SubReport_B7.CloseBorder = false;
			this.SubReport_B7.Height = 0.25F;
			this.SubReport_B7.Left = 0F;
			this.SubReport_B7.Name = "SubReport_B7";
			this.SubReport_B7.Report = null;
			this.SubReport_B7.ReportName = "B1_4_InsuredLifeDynamicLife";
			this.SubReport_B7.Top = 0F;
			this.SubReport_B7.Width = 8.4375F;
			// 
			// GroupFooter7
			// 
			this.GroupFooter7.CanShrink = true;
			this.GroupFooter7.Height = 0F;
			this.GroupFooter7.Name = "GroupFooter7";
			this.GroupFooter7.Visible = false;
			// 
			// groupHeader1
			// 
			this.groupHeader1.CanShrink = true;
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.subReport_B8});
			this.groupHeader1.Height = 0.05F;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// subReport_B8
			// 
			this.subReport_B8.CloseBorder = false;
			this.subReport_B8.Height = 0.25F;
			this.subReport_B8.Left = 0F;
			this.subReport_B8.Name = "subReport_B8";
			this.subReport_B8.Report = null;
			this.subReport_B8.ReportName = "B1_1_InsuredLifeTermAssurance";
			this.subReport_B8.Top = 0F;
			this.subReport_B8.Width = 8.4375F;
			// 
			// groupFooter8
			// 
			this.groupFooter8.CanShrink = true;
			this.groupFooter8.Height = 0F;
			this.groupFooter8.Name = "groupFooter8";
			// 
			// Section_B
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.ghB1);
			this.Sections.Add(this.ghB2);
			this.Sections.Add(this.ghB3);
			this.Sections.Add(this.ghB4);
			this.Sections.Add(this.ghB5);
			this.Sections.Add(this.ghB6);
			this.Sections.Add(this.ghB7);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.groupFooter8);
			this.Sections.Add(this.GroupFooter7);
			this.Sections.Add(this.GroupFooter6);
			this.Sections.Add(this.GroupFooter5);
			this.Sections.Add(this.GroupFooter4);
			this.Sections.Add(this.GroupFooter3);
			this.Sections.Add(this.GroupFooter2);
			this.Sections.Add(this.GroupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.Section_B_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		#endregion
        
        /// <summary>
        /// Goes through every quote in the portfolio and adds each life whose relation code starts
        /// with "V", unless a life with the same Client.AbsoluteKey is already in lives. Example:
        /// if quotes 0 and 1 both have a "V" life for the same client key, only the one from quote
        /// 0 is kept. Lives that are not "V" are never added.
        /// </summary>
        public override void PopulateData()
        {
			for (int i = 0; i < CurrentPortfolio.Count; i++)
            {
                foreach (InsuredLife life in CurrentPortfolio[i].InsuredLives)
                {
                    bool temp = false;
                    if (life.ProductRelationCode.Code.StartsWith("V"))
                    {
                        temp = true;
                        for (int j = 0; j < lives.Count; j++)
                        {
                            if (life.Client.AbsoluteKey == lives[j].Client.AbsoluteKey)
                            {
                                temp = false;
                                break;
                            }
                        }
                    }
                    if (temp)
                    {
                        lives.Add(life);
                    }
                }
            }
		}
	}
}
