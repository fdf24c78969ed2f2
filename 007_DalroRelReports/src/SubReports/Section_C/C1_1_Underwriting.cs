/*
 * Builds the underwriting subreport for one insured life: the proposal wording, the client's name,
 * a list of required underwriting documents and, after the last document, a table of insurance
 * covers. The constructor does all the preparation. It picks a branch by life number, and that
 * branch fills the text fields and two lists and sets which sections show. The report engine then
 * calls DataInitialize, which resets the row cursor. FetchData serves one document per detail row,
 * skipping "PROOF OF BOND" entries. Detail_Format attaches the insurance-details subreport, and
 * FetchData makes it visible only on the last served row.
 */
namespace DalroRel.Reports.SubReports.Section_C
{
	public class C1_1_Underwriting : AbstractReport
	{
		#region Fields
		public int UnderWriteClient;
		public int CurrLifeNb;
		/// <summary>
		/// Row cursor into underwritingItemList; it stays -1 until DataInitialize sets it to 0, and
		/// FetchData advances it past each served row and any skipped bond rows.
		/// </summary>
		int counter = -1;
		/// <summary>
		/// Document rows served by FetchData, each tagged with the life number (1, 2, or 3 and up
		/// for children).
		/// </summary>
		System.Collections.Generic.IList<DalroRel.Reports.Model.UnderwritingItem> underwritingItemList = new System.Collections.Generic.List<DalroRel.Reports.Model.UnderwritingItem>();
		/// <summary>
		/// Insurance covers handed whole to every C1_1_1_InsDetails instance built in
		/// Detail_Format.
		/// </summary>
		System.Collections.Generic.IList<DalroRel.Reports.Model.InsuranceCover> insuranceList = new System.Collections.Generic.List<DalroRel.Reports.Model.InsuranceCover>();
		/// <summary>
		/// Set when covers were collected for that life; FetchData reads the one matching
		/// CurrLifeNb to decide whether the cover table shows.
		/// </summary>
		bool blnInsUnderwritingChildren, blnInsUnderwritingLife1, blnInsUnderwritingLife2;

		private DataDynamics.ActiveReports.GroupHeader ghClientInfo;
		private DataDynamics.ActiveReports.TextBox fldClientName;
		private DataDynamics.ActiveReports.GroupHeader ghProposals;
		private DataDynamics.ActiveReports.TextBox fldUnderwritingProposal;
		private DataDynamics.ActiveReports.TextBox fldProposalLabel;
		private DataDynamics.ActiveReports.Label Label1;
		private DataDynamics.ActiveReports.GroupHeader ghMedicalHeader;
		private DataDynamics.ActiveReports.Label lblMedicalRequirements;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.TextBox fldDescription;
		private DataDynamics.ActiveReports.SubReport sarInsDetails;
		private DataDynamics.ActiveReports.GroupFooter gfMedicalHeader;
		private DataDynamics.ActiveReports.SubReport sarFinancialUnderwriting;
		private DataDynamics.ActiveReports.GroupFooter gfProposals;
		private DataDynamics.ActiveReports.GroupFooter gfClientInfo;
		#endregion

		#region Report
		#region Constructors
		public C1_1_Underwriting(DalroRel.Reports.Model.Quote quote, int lifeNb)
		{
			InitializeComponent();
			this.CurrentQuote = quote;
			this.CurrLifeNb = lifeNb;
			// The designer hides this footer; it is turned on here so the financial-underwriting
			// subreport it holds can appear. A lifeNb of 0 or less runs no branch and leaves the
			// designer's "<Unknown>" texts.
			this.gfMedicalHeader.Visible = true;

			if (lifeNb == 1)
				this.DoForLife1();
			if (lifeNb == 2)
				this.DoForLife2();
			if (lifeNb > 2)
				this.DoForChildren();
		}
		#endregion
		#endregion

		#region Event Handlers
		#region ReportStart
		private void C1_1_Underwriting_ReportStart(object sender, System.EventArgs eArgs)
		{
		}
		#endregion
		#endregion
		#region Private Methods
		private void DoForLife1()
		{
			this.fldProposalLabel.Text = DalroRel.Reports.ReportsRes.C1_ProposalLabel;
			this.lblMedicalRequirements.Text = DalroRel.Reports.ReportsRes.C1_MedicalRequirements;

			string proposalInfo = "";
			// The branches are checked in order, so Full wins over Abbreviated, which wins over
			// Complete; if none is set, the fourth wording is used.
			if (CurrentQuote.UnderwritingLife1.InsurabilityFull == true)
			{
				proposalInfo = DalroRel.Reports.ReportsRes.C1_CompleteInsurabilitySection;
				// Package "1U" never gets medical questions under full insurability; packages F1
				// to F3 get the first question text and all others the second.
				if (CurrentQuote.PackageCode.Code != "1U" && CurrentQuote.UnderwritingLife1.UndergoMedical == true)
				{
					if (this.CurrentQuote.PackageCode.Code == "F1" || this.CurrentQuote.PackageCode.Code == "F2" || this.CurrentQuote.PackageCode.Code == "F3")
						proposalInfo = proposalInfo + DalroRel.Reports.ReportsRes.C1_MedicalQuestions1;
					else
						proposalInfo = proposalInfo + DalroRel.Reports.ReportsRes.C1_MedicalQuestions2;
				}
				this.fldUnderwritingProposal.Text = proposalInfo;
			}
			else if (CurrentQuote.UnderwritingLife1.InsurabilityAbbreviated == true)
			{

				proposalInfo = DalroRel.Reports.ReportsRes.C1_CompleteInsurabilitySection2;
                // Quotes whose brand name carries one of the three marked tags choose their
                // wording by whether GetInitialSumAssured is nonzero, and in this case skip the
                // medical-question suffix.
                if (CurrentQuote.PersonalBrandName != null && (CurrentQuote.PersonalBrandName.Contains("(NM)") || CurrentQuote.PersonalBrandName.Contains("(CU)") || CurrentQuote.PersonalBrandName.Contains("(ST)")))
                {
                    if (GetInitialSumAssured() != 0)
                    {
                       proposalInfo = DalroRel.Reports.ReportsRes.C1_CompleteInsurabilitySection1;
                    }
                    else
                    {
                        proposalInfo = DalroRel.Reports.ReportsRes.C1_CompleteInsurabilitySection2;
                    }
                }
                else
                {
				    // A "1U" package replaces the abbreviated wording with the complete-section
				    // wording before any medical suffix is appended.
				    if (this.CurrentQuote.PackageCode.Code == "1U")
					    proposalInfo = DalroRel.Reports.ReportsRes.C1_CompleteInsurabilitySection;
				    if (CurrentQuote.UnderwritingLife1.UndergoMedical == true)
					    proposalInfo = proposalInfo + DalroRel.Reports.ReportsRes.C1_MedicalQuestions3;
                }
				this.fldUnderwritingProposal.Text = proposalInfo;

			}
			else if (CurrentQuote.UnderwritingLife1.InsurabilityComplete == true)
			{
				proposalInfo = DalroRel.Reports.ReportsRes.C1_CompleteInsurabilitySection;
				this.fldUnderwritingProposal.Text = proposalInfo;
			}
			else
			{
				proposalInfo = DalroRel.Reports.ReportsRes.C1_CompleteInsurabilitySection3;
				this.fldUnderwritingProposal.Text = proposalInfo;
			}

			//Client name
			string prefix = "";
			DalroRel.Reports.Model.Client cl = this.CurrentQuote.InsuredLives.FirstLife.Client;
			// Only client type "P" is cast to Person for its title, giving "<title> <display
			// name>"; other types show the display name alone.
			if (cl.TypeCode.Code == "P")
				prefix = (cl as DalroRel.Reports.Model.Person).TitleCode.Text + " ";
			string clientName = prefix + cl.DisplayName;
			fldClientName.Text = clientName;

			for (int i = 0; i < this.CurrentQuote.UnderwritingLife1.UnderwritingDocuments.Count; i++)
			{
				this.underwritingItemList.Add(new DalroRel.Reports.Model.UnderwritingItem(this.CurrentQuote.UnderwritingLife1.UnderwritingDocuments[i].Description, 1));
			}

			// With no documents, the medical header and the rows are hidden, and FetchData will
			// end at once on the empty list.
			if (this.CurrentQuote.UnderwritingLife1.UnderwritingDocuments.Count == 0)
			{
				this.ghMedicalHeader.Visible = false;
				this.Detail.Visible = false;
			}
			// A lone "PROOF OF BOND" document (matched case-insensitively) is not listed as a row;
			// instead the financial-underwriting subreport is shown in the medical footer, built
			// from that description.
			if (this.CurrentQuote.UnderwritingLife1.UnderwritingDocuments.Count == 1 && this.CurrentQuote.UnderwritingLife1.UnderwritingDocuments[0].Description.ToUpper() == "PROOF OF BOND")
			{
				this.ghMedicalHeader.Visible = false;
				this.Detail.Visible = false;
				this.gfMedicalHeader.Visible = true;
				this.sarFinancialUnderwriting.Visible = true;
				this.sarFinancialUnderwriting.Report = new SubReports.Section_C.C1_1_1_FinancialUnderwriting(CurrentQuote, this.CurrentQuote.UnderwritingLife1.UnderwritingDocuments[0].Description);
			}

			// Covers are collected only when the proposal type is not "F" and the life has at
			// least one document, because the cover table only appears beneath a document row.
			if (this.CurrentQuote.ProposalTypeCode.Code != "F")
			{
				if (this.CurrentQuote.UnderwritingLife1.UnderwritingDocuments.Count > 0 && this.CurrentQuote.UnderwritingLife1.UnderwritingInsurance.Count > 0)
				{
					for (int k = 0; k < this.CurrentQuote.UnderwritingLife1.UnderwritingInsurance.Count; k++)
					{
						// Each cover is tagged with life 1 before being added, and that tag goes
						// with it into the shared insuranceList.
						this.CurrentQuote.UnderwritingLife1.UnderwritingInsurance[k].LifeIndicator = 1;
						this.insuranceList.Add(this.CurrentQuote.UnderwritingLife1.UnderwritingInsurance[k]);
						blnInsUnderwritingLife1 = true;
					}
				}
			}
		}
		/// <summary>
		/// Returns the investment amount for the five investment package codes; otherwise the basic
		/// benefit's sum insured, or zero when there are no benefits or no basic benefit.
		/// </summary>
		private decimal GetInitialSumAssured()
		{
			decimal initialSumAssured = decimal.Zero;

			if (this.CurrentQuote.PackageCode.Code == "IPI" || this.CurrentQuote.PackageCode.Code == "IPC" || this.CurrentQuote.PackageCode.Code == "CPP" || this.CurrentQuote.PackageCode.Code == "CPC" || this.CurrentQuote.PackageCode.Code == "CPV")
			{
				initialSumAssured = this.CurrentQuote.InvestmentAmount;
			}
			else
			{
				// Look up the Sum Assured amount for the Basic Benefit
				if (CurrentQuote.Benefits.Count > 0 && CurrentQuote.Benefits.BasicBenefit != null)
				{
					initialSumAssured = CurrentQuote.Benefits.BasicBenefit.SumInsured;
				}
			}

			return initialSumAssured;
		}
		/// <summary>
		/// Mirrors DoForLife1 for the second life, tagging rows and covers with 2; it has no "1U"
		/// exclusion in the full branch and no brand-name branch in the abbreviated one.
		/// </summary>
		private void DoForLife2()
		{
			this.fldProposalLabel.Text = DalroRel.Reports.ReportsRes.C1_ProposalLabel;
			this.lblMedicalRequirements.Text = DalroRel.Reports.ReportsRes.C1_MedicalRequirements;

			string proposalInfo = "";
			if (CurrentQuote.UnderwritingLife2.InsurabilityFull == true)
			{
				proposalInfo = DalroRel.Reports.ReportsRes.C1_CompleteInsurabilitySection;
				if (CurrentQuote.UnderwritingLife2.UndergoMedical == true)
				{
					if (this.CurrentQuote.PackageCode.Code == "F1" || this.CurrentQuote.PackageCode.Code == "F2" || this.CurrentQuote.PackageCode.Code == "F3")
						proposalInfo = proposalInfo + DalroRel.Reports.ReportsRes.C1_MedicalQuestions1;
					else
						proposalInfo = proposalInfo + DalroRel.Reports.ReportsRes.C1_MedicalQuestions2;
				}
				this.fldUnderwritingProposal.Text = proposalInfo;
			}
			else if (CurrentQuote.UnderwritingLife2.InsurabilityAbbreviated == true)
			{

				proposalInfo = DalroRel.Reports.ReportsRes.C1_CompleteInsurabilitySection2;
				if (this.CurrentQuote.PackageCode.Code == "1U")
					proposalInfo = DalroRel.Reports.ReportsRes.C1_CompleteInsurabilitySection;
				if (CurrentQuote.UnderwritingLife2.UndergoMedical == true)
					proposalInfo = proposalInfo + DalroRel.Reports.ReportsRes.C1_MedicalQuestions3;
				this.fldUnderwritingProposal.Text = proposalInfo;

			}
			else if (CurrentQuote.UnderwritingLife2.InsurabilityComplete == true)
			{
				proposalInfo = DalroRel.Reports.ReportsRes.C1_CompleteInsurabilitySection;
				this.fldUnderwritingProposal.Text = proposalInfo;
			}
			else
			{
				proposalInfo = DalroRel.Reports.ReportsRes.C1_CompleteInsurabilitySection3;
				this.fldUnderwritingProposal.Text = proposalInfo;
			}
			//Client name
			string prefix = "";
			DalroRel.Reports.Model.Client cl = this.CurrentQuote.InsuredLives.SecondLife.Client;
			if (cl.TypeCode.Code == "P")
				prefix = (cl as DalroRel.Reports.Model.Person).TitleCode.Text + " ";
			string clientName = prefix + cl.DisplayName;
			fldClientName.Text = clientName;

			for (int i = 0; i < this.CurrentQuote.UnderwritingLife2.UnderwritingDocuments.Count; i++)
			{
				this.underwritingItemList.Add(new DalroRel.Reports.Model.UnderwritingItem(this.CurrentQuote.UnderwritingLife2.UnderwritingDocuments[i].Description, 2));
			}
			if (this.CurrentQuote.UnderwritingLife2.UnderwritingDocuments.Count == 0)
			{
				this.ghMedicalHeader.Visible = false;
				this.Detail.Visible = false;
			}
			if (this.CurrentQuote.UnderwritingLife2.UnderwritingDocuments.Count == 1 && this.CurrentQuote.UnderwritingLife2.UnderwritingDocuments[0].Description.ToUpper() == "PROOF OF BOND")
			{
				this.ghMedicalHeader.Visible = false;
				this.Detail.Visible = false;
				this.gfMedicalHeader.Visible = true;
				this.sarFinancialUnderwriting.Visible = true;
				this.sarFinancialUnderwriting.Report = new SubReports.Section_C.C1_1_1_FinancialUnderwriting(CurrentQuote, this.CurrentQuote.UnderwritingLife2.UnderwritingDocuments[0].Description);
			}
			if (this.CurrentQuote.ProposalTypeCode.Code != "F")
			{
				if (this.CurrentQuote.UnderwritingLife2.UnderwritingDocuments.Count > 0 && this.CurrentQuote.UnderwritingLife2.UnderwritingInsurance.Count > 0)
				{
					for (int k = 0; k < this.CurrentQuote.UnderwritingLife2.UnderwritingInsurance.Count; k++)
					{
						this.CurrentQuote.UnderwritingLife2.UnderwritingInsurance[k].LifeIndicator = 2;
						this.insuranceList.Add(this.CurrentQuote.UnderwritingLife2.UnderwritingInsurance[k]);
						blnInsUnderwritingLife2 = true;
					}
				}
			}
		}
		/// <summary>
		/// Handles all children in one report, skipping any child without documents. Each child
		/// that has documents rewrites the same name and label fields, so the last such child's
		/// values are the ones shown. The proposal header is hidden for children.
		/// </summary>
		private void DoForChildren()
		{
			for (int i = 0; i < this.CurrentQuote.UnderwritingChildrenList.Count; i++)
			{
				int j = 0;
				if (CurrentQuote.UnderwritingChildrenList[i].UnderwritingDocuments.Count > 0)
				{
					this.ghProposals.Visible = false;

					this.fldProposalLabel.Text = DalroRel.Reports.ReportsRes.C1_ProposalLabel;
					this.lblMedicalRequirements.Text = DalroRel.Reports.ReportsRes.C1_MedicalRequirements;

					string clientName = CurrentQuote.UnderwritingChildrenList[i].ClientFullName;
					// An empty name hides the name box so no blank line prints.
					if (clientName == "")
					{
						this.fldClientName.Text = clientName;
						this.fldClientName.Visible = false;
					}
					else
					{
						this.fldClientName.Text = clientName;
					}

					// j is reset to 0 for each child, so this always starts numbering at 3. For
					// example, a child with two documents gets rows tagged 3 and 4, and its covers
					// are then tagged 5, the value j has after the loop.
					if (j < 3)
						j = 3;
					else
						j = j + 1;
					for (int v = 0; v < this.CurrentQuote.UnderwritingChildrenList[i].UnderwritingDocuments.Count; v++)
					{
						this.underwritingItemList.Add(new DalroRel.Reports.Model.UnderwritingItem(this.CurrentQuote.UnderwritingChildrenList[i].UnderwritingDocuments[v].Description, j));
						j = j + 1;
					}
					if (CurrentQuote.UnderwritingChildrenList[i].UnderwritingDocuments.Count == 0)
					{
						this.ghMedicalHeader.Visible = false;
						this.Detail.Visible = false;
					}
					if (this.CurrentQuote.ProposalTypeCode.Code != "F")
					{
						if (CurrentQuote.UnderwritingChildrenList[i].UnderwritingDocuments.Count > 0 && CurrentQuote.UnderwritingChildrenList[i].UnderwritingInsurance.Count > 0)
						{
							for (int k = 0; k < this.CurrentQuote.UnderwritingChildrenList[i].UnderwritingInsurance.Count; k++)
							{
								this.CurrentQuote.UnderwritingChildrenList[i].UnderwritingInsurance[k].LifeIndicator = j;
								this.insuranceList.Add(this.CurrentQuote.UnderwritingChildrenList[i].UnderwritingInsurance[k]);
								blnInsUnderwritingChildren = true;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// True when every item after index is a "PROOF OF BOND" entry, or when none follow. For
		/// example, with [A, B, PROOF OF BOND], index 1 gives true and index 0 gives false.
		/// </summary>
		private bool IsLastDocumentRow(int index)
		{
			for (int n = index + 1; n < this.underwritingItemList.Count; n++)
			{
				if (this.underwritingItemList[n].Document.ToUpper() != "PROOF OF BOND")
					return false;
			}
			return true;
		}
		#endregion

		#region Data Point Event Handlers
		#region DataInitialize
		/// <summary>
		/// Registers the "Document" field that fldDescription binds to, and rewinds the cursor so
		/// each run starts from the first item.
		/// </summary>
		private void C1_1_Underwriting_DataInitialize(object sender, System.EventArgs eArgs)
		{
			this.Fields.Add("Document");
			counter = 0;
		}
		#endregion
		#region FetchData
		/// <summary>
		/// Serves one document per call and sets EOF once none are left.
		/// </summary>
		private void C1_1_Underwriting_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
		{
			if (this.underwritingItemList.Count == 0 || counter >= this.underwritingItemList.Count)
			{
				eArgs.EOF = true;
			}
			else
			{
				// Bond entries never become rows; the cursor skips them, and if only bond entries
				// remain the data ends here.
				while (counter < this.underwritingItemList.Count && this.underwritingItemList[counter].Document.ToUpper() == "PROOF OF BOND")
				{
					counter = counter + 1;
				}
				if (counter >= this.underwritingItemList.Count)
				{
					eArgs.EOF = true;
					return;
				}
				this.Fields["Document"].Value = this.underwritingItemList[counter].Document;

				// The cover table shows only under the final served row, and only if covers were
				// collected for this life; on every earlier row it is hidden. Children share one
				// flag through the default case.
				if (this.IsLastDocumentRow(counter))
				{
					switch (this.CurrLifeNb)
					{
						case 1:
							if (this.blnInsUnderwritingLife1)
							{
								this.sarInsDetails.Visible = true;
							}
							break;
						case 2:
							if (this.blnInsUnderwritingLife2)
							{
								this.sarInsDetails.Visible = true;
							}
							break;
						default:
							if (this.blnInsUnderwritingChildren)
							{
								this.sarInsDetails.Visible = true;
							}
							break;
					}
				}
				else
					this.sarInsDetails.Visible = false;
				eArgs.EOF = false;
				// Advance after serving so the next call starts at the following item.
				counter += 1;
			}
		}
		#endregion
		#region Detail_Format
		/// <summary>
		/// Runs for each detail row and attaches a fresh cover subreport over the full
		/// insuranceList; whether it prints is decided by the visibility FetchData set for that
		/// row.
		/// </summary>
		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			this.sarInsDetails.Report = new DalroRel.Reports.SubReports.Section_C.C1_1_1_InsDetails(this.CurrentQuote, this.insuranceList);
			this.Detail.Visible = true;
		}
		#endregion

		
		#endregion

		#region Report Designer generated code
		/// <summary>
		/// Section order sets the nesting: the client, proposal and medical headers sit above the
		/// document rows, and their footers close them in reverse. fldDescription shows the
		/// "Document" field filled in FetchData.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(C1_1_Underwriting));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.fldDescription = new DataDynamics.ActiveReports.TextBox();
			this.sarInsDetails = new DataDynamics.ActiveReports.SubReport();
			this.ghClientInfo = new DataDynamics.ActiveReports.GroupHeader();
			this.fldClientName = new DataDynamics.ActiveReports.TextBox();
			this.gfClientInfo = new DataDynamics.ActiveReports.GroupFooter();
			this.ghProposals = new DataDynamics.ActiveReports.GroupHeader();
			this.fldUnderwritingProposal = new DataDynamics.ActiveReports.TextBox();
			this.fldProposalLabel = new DataDynamics.ActiveReports.TextBox();
			this.Label1 = new DataDynamics.ActiveReports.Label();
			this.gfProposals = new DataDynamics.ActiveReports.GroupFooter();
			this.ghMedicalHeader = new DataDynamics.ActiveReports.GroupHeader();
			this.lblMedicalRequirements = new DataDynamics.ActiveReports.Label();
			this.gfMedicalHeader = new DataDynamics.ActiveReports.GroupFooter();
			this.sarFinancialUnderwriting = new DataDynamics.ActiveReports.SubReport();
			((System.ComponentModel.ISupportInitialize)(this.fldDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldClientName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldUnderwritingProposal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldProposalLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMedicalRequirements)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldDescription,
				this.sarInsDetails});
			this.Detail.Height = 0.6041667F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Visible = false;
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// fldDescription
			// 
			this.fldDescription.CanShrink = true;
			this.fldDescription.DataField = "Document";
			this.fldDescription.Height = 0.1965278F;
			this.fldDescription.Left = 0.1875F;
			this.fldDescription.Name = "fldDescription";
			this.fldDescription.Style = "vertical-align: middle";
			this.fldDescription.Text = "<Unknown>";
			this.fldDescription.Top = 0F;
			this.fldDescription.Width = 6.742361F;
			// 
			// sarInsDetails
			// 
			this.sarInsDetails.CloseBorder = false;
			this.sarInsDetails.Height = 0.2090278F;
			this.sarInsDetails.Left = 0.2090278F;
			this.sarInsDetails.Name = "sarInsDetails";
			this.sarInsDetails.Report = null;
			this.sarInsDetails.Top = 0.2340278F;
			this.sarInsDetails.Visible = false;
			this.sarInsDetails.Width = 6.742361F;
			// 
			// ghClientInfo
			// 
			this.ghClientInfo.CanShrink = true;
			this.ghClientInfo.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldClientName});
			this.ghClientInfo.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghClientInfo.Height = 0.2076389F;
			this.ghClientInfo.KeepTogether = true;
			this.ghClientInfo.Name = "ghClientInfo";
			// 
			// fldClientName
			// 
			this.fldClientName.CanShrink = true;
			this.fldClientName.Height = 0.2083333F;
			this.fldClientName.Left = 0F;
			this.fldClientName.Name = "fldClientName";
			this.fldClientName.Style = "vertical-align: middle";
			this.fldClientName.Text = "<Unknown>";
			this.fldClientName.Top = 0F;
			this.fldClientName.Width = 6.944445F;
			// 
			// gfClientInfo
			// 
			this.gfClientInfo.CanShrink = true;
			this.gfClientInfo.Height = 0.125F;
			this.gfClientInfo.KeepTogether = true;
			this.gfClientInfo.Name = "gfClientInfo";
			// 
			// ghProposals
			// 
			this.ghProposals.CanShrink = true;
			this.ghProposals.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldUnderwritingProposal,
				this.fldProposalLabel,
				this.Label1});
			this.ghProposals.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghProposals.Height = 0.2076389F;
			this.ghProposals.KeepTogether = true;
			this.ghProposals.Name = "ghProposals";
			// 
			// fldUnderwritingProposal
			// 
			this.fldUnderwritingProposal.Height = 0.2090278F;
			this.fldUnderwritingProposal.Left = 1.353472F;
			this.fldUnderwritingProposal.Name = "fldUnderwritingProposal";
			this.fldUnderwritingProposal.Style = "vertical-align: middle";
			this.fldUnderwritingProposal.Text = "<Unknown>";
			this.fldUnderwritingProposal.Top = 0F;
			this.fldUnderwritingProposal.Width = 5.597917F;
			// 
			// fldProposalLabel
			// 
			this.fldProposalLabel.CanGrow = false;
			this.fldProposalLabel.Height = 0.2090278F;
			this.fldProposalLabel.Left = 0.2090278F;
			this.fldProposalLabel.MultiLine = false;
			this.fldProposalLabel.Name = "fldProposalLabel";
			this.fldProposalLabel.Style = "vertical-align: middle";
			this.fldProposalLabel.Text = "<?>";
			this.fldProposalLabel.Top = 0F;
			this.fldProposalLabel.Width = 1.009028F;
			// 
			// Label1
			// 
			this.Label1.Height = 0.2090278F;
			this.Label1.HyperLink = null;
			this.Label1.Left = 1.225694F;
			this.Label1.Name = "Label1";
			this.Label1.Style = "font-size: 8pt; text-align: center; vertical-align: middle; ddo-char-set: 1";
			this.Label1.Text = ":";
			this.Label1.Top = 0F;
			this.Label1.Width = 0.1041667F;
			// 
			// gfProposals
			// 
			this.gfProposals.CanShrink = true;
			this.gfProposals.Height = 0F;
			this.gfProposals.KeepTogether = true;
			this.gfProposals.Name = "gfProposals";
			this.gfProposals.Visible = false;
			// 
			// ghMedicalHeader
			// 
			this.ghMedicalHeader.CanShrink = true;
			this.ghMedicalHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.lblMedicalRequirements});
			this.ghMedicalHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghMedicalHeader.Height = 0.1979167F;
			this.ghMedicalHeader.KeepTogether = true;
			this.ghMedicalHeader.Name = "ghMedicalHeader";
			// 
			// lblMedicalRequirements
			// 
			this.lblMedicalRequirements.Height = 0.2083333F;
			this.lblMedicalRequirements.HyperLink = null;
			this.lblMedicalRequirements.Left = 0.2083333F;
			this.lblMedicalRequirements.Name = "lblMedicalRequirements";
			this.lblMedicalRequirements.Style = "font-weight: bold; text-decoration: underline; vertical-align: middle";
			this.lblMedicalRequirements.Text = "<Unknown>";
			this.lblMedicalRequirements.Top = 0F;
			this.lblMedicalRequirements.Width = 6.736111F;
			// 
			// gfMedicalHeader
			// 
			this.gfMedicalHeader.CanShrink = true;
			this.gfMedicalHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.sarFinancialUnderwriting});
			this.gfMedicalHeader.Height = 0.25F;
			this.gfMedicalHeader.KeepTogether = true;
			this.gfMedicalHeader.Name = "gfMedicalHeader";
			this.gfMedicalHeader.Visible = false;
			// 
			// sarFinancialUnderwriting
			// 
			this.sarFinancialUnderwriting.CloseBorder = false;
			this.sarFinancialUnderwriting.Height = 0.2090278F;
			this.sarFinancialUnderwriting.Left = 0.208F;
			this.sarFinancialUnderwriting.Name = "sarFinancialUnderwriting";
			this.sarFinancialUnderwriting.Report = null;
			this.sarFinancialUnderwriting.Top = 0F;
			this.sarFinancialUnderwriting.Visible = false;
			this.sarFinancialUnderwriting.Width = 6.742361F;
			// 
			// C1_1_Underwriting
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.ghClientInfo);
			this.Sections.Add(this.ghProposals);
			this.Sections.Add(this.ghMedicalHeader);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.gfMedicalHeader);
			this.Sections.Add(this.gfProposals);
			this.Sections.Add(this.gfClientInfo);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.C1_1_Underwriting_FetchData);
			this.ReportStart += new System.EventHandler(this.C1_1_Underwriting_ReportStart);
			this.DataInitialize += new System.EventHandler(this.C1_1_Underwriting_DataInitialize);
			((System.ComponentModel.ISupportInitialize)(this.fldDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldClientName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldUnderwritingProposal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldProposalLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMedicalRequirements)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion

		#region Other Events
		/// <summary>
		/// Empty; rows come from the lists built in the constructor and served through FetchData.
		/// </summary>
		public override void PopulateData()
		{
		}
		#endregion
	}
}
