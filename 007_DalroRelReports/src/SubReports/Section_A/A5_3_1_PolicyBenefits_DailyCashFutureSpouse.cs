/*
 * Prints one detail row for each "H1" benefit in the current quote, and every row carries the
 * future spouse benefit label. DataInitialize filters the quote's benefits into policyBenefits,
 * adds four named fields and sets counter to 0. FetchData emits one row per list entry and sets
 * EOF when counter equals the count. Detail_Format adjusts the sum and term text before each row
 * prints.
 */
namespace DalroRel.Reports.SubReports.Section_A
{
	#region Class
	/// <summary>
	/// Summary description for A5_3_1_PolicyBenefits_DailyCash_FutureSpouse.
	/// </summary>
	public class A5_3_1_PolicyBenefits_DailyCashFutureSpouse : AbstractReport
	{
		#region Private Member Variables

		private DataDynamics.ActiveReports.TextBox fldPremBenTermNHP;
		private DataDynamics.ActiveReports.GroupHeader ghBenefitsNHP;
		private DataDynamics.ActiveReports.GroupHeader ghInsuredDetailsNHP;
		private DataDynamics.ActiveReports.Detail DetailNHP;
		private DataDynamics.ActiveReports.TextBox fldBenTermNHP;
		private DataDynamics.ActiveReports.TextBox fldBenSumNHP;
		private DataDynamics.ActiveReports.TextBox fldBenLifeNHP;
		private DataDynamics.ActiveReports.GroupFooter gfInsuredDetailsBHP;
		private DataDynamics.ActiveReports.GroupFooter gfBenefitsNHP;
		/// <summary>
		/// FetchData's position in policyBenefits. DataInitialize sets it to 0 before any row is
		/// fetched.
		/// </summary>
		private int counter = -1;
		#endregion

		#region  Benefit List
		/// <summary>
		/// Collection of benefit details
		/// </summary>
		private Model.BenefitList policyBenefits = new DalroRel.Reports.Model.BenefitList();
		#endregion

		#region Constructors / Destructors
		/// <summary>
		/// Constructor: A5_3_1_PolicyBenefits_DailyCashFutureSpouse Report 
		/// </summary>
		/// <param name="quote">Quote</param>
		public A5_3_1_PolicyBenefits_DailyCashFutureSpouse(Model.Quote quote)
		{
			// Must be set before the report runs, since DataInitialize reads
			// CurrentQuote.Benefits.
			this.CurrentQuote = quote;
			InitializeComponent();
			PopulateData();
		}
		#endregion

		#region Methods
		/// <summary>
		/// Formats the detail for 99 (Whole life) and -
		/// </summary>
		/// <param name="sender">Event Sender</param>
		/// <param name="eArgs">Passed event arguments</param>
		private void Detail_Format(object sender,
			System.EventArgs eArgs) 
		{
			// Sees the current row's SumInsured. A null sum prints as a dash.
			if (this.fldBenSumNHP.Value == null) this.fldBenSumNHP.Text = "-";
			else this.fldBenSumNHP.Text = string.Format(this.fldBenSumNHP.Text, "n");
			// The term text is BenefitTerm divided by 12 from FetchData, so a BenefitTerm of 1188
			// gives 99 and is replaced by Whole life.
			if (this.fldBenTermNHP.Text == "99")
			{
				this.fldBenTermNHP.Text = "Whole life";
			}
		}
		#endregion
		#region ActiveReport Designer generated code

		#region Implementation
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A5_3_1_PolicyBenefits_DailyCashFutureSpouse));
			//
			// Initialize controls
			//
			this.DetailNHP = new DataDynamics.ActiveReports.Detail();
			this.fldBenTermNHP = new DataDynamics.ActiveReports.TextBox();
			this.fldBenSumNHP = new DataDynamics.ActiveReports.TextBox();
			this.fldBenLifeNHP = new DataDynamics.ActiveReports.TextBox();
			this.fldPremBenTermNHP = new DataDynamics.ActiveReports.TextBox();
			this.ghBenefitsNHP = new DataDynamics.ActiveReports.GroupHeader();
			this.gfBenefitsNHP = new DataDynamics.ActiveReports.GroupFooter();
			this.ghInsuredDetailsNHP = new DataDynamics.ActiveReports.GroupHeader();
			this.gfInsuredDetailsBHP = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.fldBenTermNHP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBenSumNHP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBenLifeNHP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPremBenTermNHP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.DetailNHP.CanShrink = true;
			this.DetailNHP.ColumnSpacing = 0F;
			this.DetailNHP.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							this.fldBenTermNHP,
																							this.fldBenSumNHP,
																							this.fldBenLifeNHP,
																							this.fldPremBenTermNHP});
			this.DetailNHP.Height = 0.20300001F;
			this.DetailNHP.Name = "DetailNHP";
			this.DetailNHP.Format += new System.EventHandler(this.Detail_Format);
			// 
			// fldBenTermNHP
			// 
			this.fldBenTermNHP.CanShrink = true;
			this.fldBenTermNHP.DataField = "BenTermNHP";
			this.fldBenTermNHP.Height = 0.19699999F;
			this.fldBenTermNHP.Left = 3.7829999F;
			this.fldBenTermNHP.Name = "fldBenTermNHP";
			this.fldBenTermNHP.Style = "text-align: right; vertical-align: middle";
			this.fldBenTermNHP.Text = ".";
			this.fldBenTermNHP.Top = 0F;
			this.fldBenTermNHP.Width = 0.75300002F;
			// 
			// fldBenSumNHP
			// 
			this.fldBenSumNHP.CanGrow = false;
			this.fldBenSumNHP.DataField = "BenSumNHP";
			this.fldBenSumNHP.Height = 0.19699999F;
			this.fldBenSumNHP.Left = 5.406F;
			this.fldBenSumNHP.Name = "fldBenSumNHP";
			this.fldBenSumNHP.OutputFormat = resources.GetString("fldBenSumNHP.OutputFormat");
			this.fldBenSumNHP.Style = "text-align: right; vertical-align: middle";
			this.fldBenSumNHP.Text = null;
			this.fldBenSumNHP.Top = 0F;
			this.fldBenSumNHP.Width = 1.109F;
			// 
			// fldBenLifeNHP
			// 
			this.fldBenLifeNHP.CanShrink = true;
			this.fldBenLifeNHP.DataField = "BenLifeNHP";
			this.fldBenLifeNHP.Height = 0.20799999F;
			this.fldBenLifeNHP.Left = 0.40000001F;
			this.fldBenLifeNHP.Name = "fldBenLifeNHP";
			this.fldBenLifeNHP.Style = "vertical-align: middle";
			this.fldBenLifeNHP.Text = null;
			this.fldBenLifeNHP.Top = 0F;
			this.fldBenLifeNHP.Width = 1.74899995F;
			// 
			// fldPremBenTermNHP
			// 
			this.fldPremBenTermNHP.CanShrink = true;
			this.fldPremBenTermNHP.DataField = "PremBenTermNHP";
			this.fldPremBenTermNHP.Height = 0.19699999F;
			this.fldPremBenTermNHP.Left = 4.6459999F;
			this.fldPremBenTermNHP.Name = "fldPremBenTermNHP";
			this.fldPremBenTermNHP.Style = "text-align: right; vertical-align: middle";
			this.fldPremBenTermNHP.Text = null;
			this.fldPremBenTermNHP.Top = 0F;
			this.fldPremBenTermNHP.Width = 0.65000004F;
			// 
			// ghBenefitsNHP
			// 
			this.ghBenefitsNHP.CanShrink = true;
			this.ghBenefitsNHP.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.ghBenefitsNHP.Height = 0F;
			this.ghBenefitsNHP.Name = "ghBenefitsNHP";
			// 
			// gfBenefitsNHP
			// 
			this.gfBenefitsNHP.CanShrink = true;
			this.gfBenefitsNHP.Height = 0F;
			this.gfBenefitsNHP.Name = "gfBenefitsNHP";
			this.gfBenefitsNHP.Visible = false;
			// 
			// ghInsuredDetailsNHP
			// 
			this.ghInsuredDetailsNHP.CanShrink = true;
			this.ghInsuredDetailsNHP.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.ghInsuredDetailsNHP.Height = 0F;
			this.ghInsuredDetailsNHP.Name = "ghInsuredDetailsNHP";
			// 
			// gfInsuredDetailsBHP
			// 
			this.gfInsuredDetailsBHP.CanShrink = true;
			this.gfInsuredDetailsBHP.Height = 0F;
			this.gfInsuredDetailsBHP.Name = "gfInsuredDetailsBHP";
			// 
			// A5_3_1_PolicyBenefits_DailyCashFutureSpouse
			//
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.ghBenefitsNHP);
			this.Sections.Add(this.ghInsuredDetailsNHP);
			this.Sections.Add(this.DetailNHP);
			this.Sections.Add(this.gfInsuredDetailsBHP);
			this.Sections.Add(this.gfBenefitsNHP);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.A5_3_1_PolicyBenefits_DailyCashFutureSpouse_FetchData);
			this.DataInitialize += new System.EventHandler(this.A5_3_1_PolicyBenefits_DailyCashFutureSpouse_DataInitialize);
			((System.ComponentModel.ISupportInitialize)(this.fldBenTermNHP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBenSumNHP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBenLifeNHP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPremBenTermNHP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			}
		#endregion

		#region Event Handler
		/// <summary>
		/// Populate data.
		/// </summary>
		public override void PopulateData()
		{
		}
		#endregion

		#endregion

		#region Event handlers
		/// <summary>
		/// Sets up report and fills fields for Policy Benefits - Daily Cash Memebers.
		/// </summary>
		/// <param name="sender">Event Sender</param>
		/// <param name="e">Passed Events</param>
		private void A5_3_1_PolicyBenefits_DailyCashFutureSpouse_DataInitialize(object sender, System.EventArgs e)
		{		
			// Fields neccesary to process the report.
			policyBenefits = new DalroRel.Reports.Model.BenefitList();
			// These must match the detail textboxes' DataField names and the keys FetchData
			// assigns.
			this.Fields.Add("BenLifeNHP");
			this.Fields.Add("PremBenTermNHP");
			this.Fields.Add("BenTermNHP");
			this.Fields.Add("BenSumNHP");
			//Set function to extract th Healthcash benefits
			for (int i= 0; i < CurrentQuote.Benefits.Count;i++) 
			{
				// Exact string comparison against "H1". With no match the list stays empty and the
				// first fetch sets EOF.
				if (CurrentQuote.Benefits[i].BenefitCode.Code == "H1")
				{
					this.policyBenefits.Add(CurrentQuote.Benefits[i]);
				}
			}
			counter = 0;
		}
		/// <summary>
		/// Cycles members of benefit collection.
		/// </summary>
		/// <param name="sender">Object that raised event</param>
		/// <param name="eArgs">Arguments</param>
		private void A5_3_1_PolicyBenefits_DailyCashFutureSpouse_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs )
		{
			// Reaching Count ends the data. For example, one H1 benefit gives a row at counter 0
			// and EOF at counter 1.
			if (counter == policyBenefits.Count)
			{
				eArgs.EOF = true;
				return;
			}
			if (counter < policyBenefits.Count)
			{
				// Every row gets the same spouse label from the resources. Only the terms and the
				// sum change per benefit.
				this.Fields["BenLifeNHP"].Value  = ReportsRes.A5_2_FutureSpouseBenefit;
				this.Fields["PremBenTermNHP"].Value = this.policyBenefits[counter].PremiumTerm / 12;
				this.Fields["BenTermNHP"].Value = this.policyBenefits[counter].BenefitTerm / 12;
				this.Fields["BenSumNHP"].Value = this.policyBenefits[counter].SumInsured;
				eArgs.EOF = false;
			}
			// Advances only after a row is emitted, so the next fetch reads the following benefit
			// or hits the Count check.
			counter ++;
		}
		#endregion

	}
	#endregion Class
}
