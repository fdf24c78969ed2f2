namespace DalroRel.Reports.SubReports.Section_M
{
	using DataDynamics.ActiveReports;
	using DataDynamics.ActiveReports.Document;

	public partial class M1_ExplanatoryNotes : AbstractReport
	{
		/// <summary>
		/// Footers mirror headers in reverse; rate table hidden, acceptance starts new page.
		/// </summary>
		public void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(M1_ExplanatoryNotes));
			this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ghLine1_5 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldConversion = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter30 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghLine2 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldOffer = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghLine2_5 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldWithdrawal = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghLine3 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldNonPay = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghLine4 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldUnderwriting = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter4 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghLine5 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldAnnuity = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter5 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghLine6 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldFlipCover = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter6 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghLine7 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldIncomeTax = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter7 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghLine8 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldLumpSum = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter8 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghLine9 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldCoverIncrease = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter9 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghLine10 = new DataDynamics.ActiveReports.GroupHeader();
            this.fld1uHivPositive = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter10 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghLine11 = new DataDynamics.ActiveReports.GroupHeader();
            this.fld1uOtherInsurability = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter11 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghLine12 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldAIDS = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter12 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghLine13 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldPremierCover = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter13 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghLine14 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldDalroRelAIM = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter14 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghLine15 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldCash = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter15 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghLine16 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldConversion2 = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter16 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghLine17 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldTax = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter17 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghLine18 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldHospitalCare = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter18 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghLine19 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldCurrency = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter19 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghLine20 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldValidQuote = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter20 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghLine21 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldDisclaimer = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter21 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghLine1 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldCommencement = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter29 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.lblNotes = new DataDynamics.ActiveReports.Label();
            this.Line19 = new DataDynamics.ActiveReports.Line();
            this.fldNotes = new DataDynamics.ActiveReports.TextBox();
            this.gfFooter = new DataDynamics.ActiveReports.GroupFooter();
            this.Label63 = new DataDynamics.ActiveReports.Label();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.Line3 = new DataDynamics.ActiveReports.Line();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            this.Line5 = new DataDynamics.ActiveReports.Line();
            this.Line6 = new DataDynamics.ActiveReports.Line();
            this.Line7 = new DataDynamics.ActiveReports.Line();
            this.Line8 = new DataDynamics.ActiveReports.Line();
            this.fldAcceptance = new DataDynamics.ActiveReports.TextBox();
            this.fldAuthorisedCapacity = new DataDynamics.ActiveReports.TextBox();
            this.fldSignature = new DataDynamics.ActiveReports.TextBox();
            this.lblDateDay = new DataDynamics.ActiveReports.Label();
            this.lblDateMonth = new DataDynamics.ActiveReports.Label();
            this.lblDateYear = new DataDynamics.ActiveReports.Label();
            this.fldGuardian = new DataDynamics.ActiveReports.TextBox();
            this.Line = new DataDynamics.ActiveReports.Line();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.Line9 = new DataDynamics.ActiveReports.Line();
            this.Line10 = new DataDynamics.ActiveReports.Line();
            this.Line11 = new DataDynamics.ActiveReports.Line();
            this.Line12 = new DataDynamics.ActiveReports.Line();
            this.Line13 = new DataDynamics.ActiveReports.Line();
            this.Line14 = new DataDynamics.ActiveReports.Line();
            this.Line15 = new DataDynamics.ActiveReports.Line();
            this.Line16 = new DataDynamics.ActiveReports.Line();
            this.Line17 = new DataDynamics.ActiveReports.Line();
            this.Line18 = new DataDynamics.ActiveReports.Line();
            this.Line20 = new DataDynamics.ActiveReports.Line();
            this.Line21 = new DataDynamics.ActiveReports.Line();
            this.Line22 = new DataDynamics.ActiveReports.Line();
            this.Line23 = new DataDynamics.ActiveReports.Line();
            this.ghRSA_URO = new DataDynamics.ActiveReports.GroupHeader();
            this.label52 = new DataDynamics.ActiveReports.Label();
            this.label59 = new DataDynamics.ActiveReports.Label();
            this.label67 = new DataDynamics.ActiveReports.Label();
            this.label74 = new DataDynamics.ActiveReports.Label();
            this.label80 = new DataDynamics.ActiveReports.Label();
            this.label81 = new DataDynamics.ActiveReports.Label();
            this.label73 = new DataDynamics.ActiveReports.Label();
            this.label66 = new DataDynamics.ActiveReports.Label();
            this.label58 = new DataDynamics.ActiveReports.Label();
            this.label51 = new DataDynamics.ActiveReports.Label();
            this.txtTotal = new DataDynamics.ActiveReports.TextBox();
            this.lblTotal = new DataDynamics.ActiveReports.Label();
            this.txtOther = new DataDynamics.ActiveReports.TextBox();
            this.lblOther = new DataDynamics.ActiveReports.Label();
            this.txtForeign = new DataDynamics.ActiveReports.TextBox();
            this.lblForeign = new DataDynamics.ActiveReports.Label();
            this.lblAssetClass = new DataDynamics.ActiveReports.Label();
            this.txtCash = new DataDynamics.ActiveReports.TextBox();
            this.lblCash = new DataDynamics.ActiveReports.Label();
            this.txtBonds = new DataDynamics.ActiveReports.TextBox();
            this.lblBonds = new DataDynamics.ActiveReports.Label();
            this.txtProperty = new DataDynamics.ActiveReports.TextBox();
            this.lblProperty = new DataDynamics.ActiveReports.Label();
            this.txtEquity = new DataDynamics.ActiveReports.TextBox();
            this.lblEquity = new DataDynamics.ActiveReports.Label();
            this.label37 = new DataDynamics.ActiveReports.Label();
            this.lblFundName = new DataDynamics.ActiveReports.Label();
            this.label85 = new DataDynamics.ActiveReports.Label();
            this.label78 = new DataDynamics.ActiveReports.Label();
            this.label71 = new DataDynamics.ActiveReports.Label();
            this.label64 = new DataDynamics.ActiveReports.Label();
            this.label56 = new DataDynamics.ActiveReports.Label();
            this.label50 = new DataDynamics.ActiveReports.Label();
            this.label83 = new DataDynamics.ActiveReports.Label();
            this.label84 = new DataDynamics.ActiveReports.Label();
            this.label82 = new DataDynamics.ActiveReports.Label();
            this.label77 = new DataDynamics.ActiveReports.Label();
            this.label76 = new DataDynamics.ActiveReports.Label();
            this.label75 = new DataDynamics.ActiveReports.Label();
            this.label69 = new DataDynamics.ActiveReports.Label();
            this.label70 = new DataDynamics.ActiveReports.Label();
            this.label68 = new DataDynamics.ActiveReports.Label();
            this.label62 = new DataDynamics.ActiveReports.Label();
            this.label61 = new DataDynamics.ActiveReports.Label();
            this.label60 = new DataDynamics.ActiveReports.Label();
            this.label55 = new DataDynamics.ActiveReports.Label();
            this.label53 = new DataDynamics.ActiveReports.Label();
            this.label54 = new DataDynamics.ActiveReports.Label();
            this.label49 = new DataDynamics.ActiveReports.Label();
            this.label48 = new DataDynamics.ActiveReports.Label();
            this.label47 = new DataDynamics.ActiveReports.Label();
            this.label79 = new DataDynamics.ActiveReports.Label();
            this.label72 = new DataDynamics.ActiveReports.Label();
            this.label65 = new DataDynamics.ActiveReports.Label();
            this.label57 = new DataDynamics.ActiveReports.Label();
            this.label32 = new DataDynamics.ActiveReports.Label();
            this.lblIncomeReduce = new DataDynamics.ActiveReports.Label();
            this.lblInvestmentPerAnnum = new DataDynamics.ActiveReports.Label();
            this.label31 = new DataDynamics.ActiveReports.Label();
            this.label30 = new DataDynamics.ActiveReports.Label();
            this.label29 = new DataDynamics.ActiveReports.Label();
            this.label28 = new DataDynamics.ActiveReports.Label();
            this.label27 = new DataDynamics.ActiveReports.Label();
            this.line25 = new DataDynamics.ActiveReports.Line();
            this.line26 = new DataDynamics.ActiveReports.Line();
            this.line27 = new DataDynamics.ActiveReports.Line();
            this.line28 = new DataDynamics.ActiveReports.Line();
            this.line30 = new DataDynamics.ActiveReports.Line();
            this.label25 = new DataDynamics.ActiveReports.Label();
            this.label26 = new DataDynamics.ActiveReports.Label();
            this.line38 = new DataDynamics.ActiveReports.Line();
            this.line29 = new DataDynamics.ActiveReports.Line();
            this.line33 = new DataDynamics.ActiveReports.Line();
            this.line32 = new DataDynamics.ActiveReports.Line();
            this.line40 = new DataDynamics.ActiveReports.Line();
            this.line43 = new DataDynamics.ActiveReports.Line();
            this.line45 = new DataDynamics.ActiveReports.Line();
            this.line46 = new DataDynamics.ActiveReports.Line();
            this.line47 = new DataDynamics.ActiveReports.Line();
            this.line51 = new DataDynamics.ActiveReports.Line();
            this.label46 = new DataDynamics.ActiveReports.Label();
            this.line37 = new DataDynamics.ActiveReports.Line();
            this.line52 = new DataDynamics.ActiveReports.Line();
            this.line53 = new DataDynamics.ActiveReports.Line();
            this.fldRSA_URO3 = new DataDynamics.ActiveReports.TextBox();
            this.fldRSA_URO6 = new DataDynamics.ActiveReports.TextBox();
            this.fldRSA_URO2A = new DataDynamics.ActiveReports.TextBox();
            this.line55 = new DataDynamics.ActiveReports.Line();
            this.line49 = new DataDynamics.ActiveReports.Line();
            this.fldRSA_URO4 = new DataDynamics.ActiveReports.TextBox();
            this.line35 = new DataDynamics.ActiveReports.Line();
            this.line39 = new DataDynamics.ActiveReports.Line();
            this.line42 = new DataDynamics.ActiveReports.Line();
            this.line36 = new DataDynamics.ActiveReports.Line();
            this.line34 = new DataDynamics.ActiveReports.Line();
            this.line31 = new DataDynamics.ActiveReports.Line();
            this.line50 = new DataDynamics.ActiveReports.Line();
            this.line58 = new DataDynamics.ActiveReports.Line();
            this.line57 = new DataDynamics.ActiveReports.Line();
            this.line48 = new DataDynamics.ActiveReports.Line();
            this.line44 = new DataDynamics.ActiveReports.Line();
            this.line41 = new DataDynamics.ActiveReports.Line();
            this.lblAnnualIncomeRate = new DataDynamics.ActiveReports.Label();
            this.GroupFooter31 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.fldConversion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldOffer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldWithdrawal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNonPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldUnderwriting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnuity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFlipCover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldIncomeTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLumpSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCoverIncrease)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fld1uHivPositive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fld1uOtherInsurability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAIDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPremierCover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldDalroRelAIM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldConversion2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHospitalCare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValidQuote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldDisclaimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCommencement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAcceptance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAuthorisedCapacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldSignature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGuardian)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label81)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtForeign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblForeign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAssetClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBonds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBonds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEquity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEquity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFundName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label85)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label83)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label84)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label82)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIncomeReduce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInvestmentPerAnnum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO2A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAnnualIncomeRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Height = 0F;
            this.Detail.Name = "Detail";
            // 
            // ghLine1_5
            // 
            this.ghLine1_5.CanShrink = true;
            this.ghLine1_5.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldConversion});
            this.ghLine1_5.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghLine1_5.Height = 0.25F;
            this.ghLine1_5.Name = "ghLine1_5";
            // 
            // fldConversion
            // 
            this.fldConversion.CanShrink = true;
            this.fldConversion.Height = 0.2F;
            this.fldConversion.Left = 0.5F;
            this.fldConversion.Name = "fldConversion";
            this.fldConversion.Text = null;
            this.fldConversion.Top = 0.032F;
            this.fldConversion.Width = 7F;
            // 
            // GroupFooter30
            // 
            this.GroupFooter30.CanShrink = true;
            this.GroupFooter30.Height = 0F;
            this.GroupFooter30.Name = "GroupFooter30";
            // 
            // ghLine2
            // 
            this.ghLine2.CanShrink = true;
            this.ghLine2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldOffer});
            this.ghLine2.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghLine2.Height = 0.25F;
            this.ghLine2.Name = "ghLine2";
            // 
            // fldOffer
            // 
            this.fldOffer.CanShrink = true;
            this.fldOffer.Height = 0.2F;
            this.fldOffer.Left = 0.5F;
            this.fldOffer.Name = "fldOffer";
            this.fldOffer.Text = null;
            this.fldOffer.Top = 0.032F;
            this.fldOffer.Width = 7F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.CanShrink = true;
            this.GroupFooter1.Height = 0F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // ghLine2_5
            // 
            this.ghLine2_5.CanShrink = true;
            this.ghLine2_5.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldWithdrawal});
            this.ghLine2_5.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghLine2_5.Height = 0.25F;
            this.ghLine2_5.Name = "ghLine2_5";
            // 
            // fldWithdrawal
            // 
            this.fldWithdrawal.CanShrink = true;
            this.fldWithdrawal.Height = 0.2F;
            this.fldWithdrawal.Left = 0.5F;
            this.fldWithdrawal.Name = "fldWithdrawal";
            this.fldWithdrawal.Text = null;
            this.fldWithdrawal.Top = 0.032F;
            this.fldWithdrawal.Width = 7F;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.CanShrink = true;
            this.GroupFooter2.Height = 0F;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // ghLine3
            // 
            this.ghLine3.CanShrink = true;
            this.ghLine3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldNonPay});
            this.ghLine3.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghLine3.Height = 0.25F;
            this.ghLine3.Name = "ghLine3";
            // 
            // fldNonPay
            // 
            this.fldNonPay.CanShrink = true;
            this.fldNonPay.Height = 0.2F;
            this.fldNonPay.Left = 0.5F;
            this.fldNonPay.Name = "fldNonPay";
            this.fldNonPay.Text = null;
            this.fldNonPay.Top = 0.032F;
            this.fldNonPay.Width = 7F;
            // 
            // GroupFooter3
            // 
            this.GroupFooter3.CanShrink = true;
            this.GroupFooter3.Height = 0F;
            this.GroupFooter3.Name = "GroupFooter3";
            // 
            // ghLine4
            // 
            this.ghLine4.CanShrink = true;
            this.ghLine4.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldUnderwriting});
            this.ghLine4.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghLine4.Height = 0.25F;
            this.ghLine4.Name = "ghLine4";
            // 
            // fldUnderwriting
            // 
            this.fldUnderwriting.CanShrink = true;
            this.fldUnderwriting.Height = 0.2F;
            this.fldUnderwriting.Left = 0.5F;
            this.fldUnderwriting.Name = "fldUnderwriting";
            this.fldUnderwriting.Text = null;
            this.fldUnderwriting.Top = 0.032F;
            this.fldUnderwriting.Width = 7F;
            // 
            // GroupFooter4
            // 
            this.GroupFooter4.CanShrink = true;
            this.GroupFooter4.Height = 0F;
            this.GroupFooter4.Name = "GroupFooter4";
            // 
            // ghLine5
            // 
            this.ghLine5.CanShrink = true;
            this.ghLine5.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldAnnuity});
            this.ghLine5.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghLine5.Height = 0.25F;
            this.ghLine5.Name = "ghLine5";
            // 
            // fldAnnuity
            // 
            this.fldAnnuity.CanShrink = true;
            this.fldAnnuity.Height = 0.2F;
            this.fldAnnuity.Left = 0.5F;
            this.fldAnnuity.Name = "fldAnnuity";
            this.fldAnnuity.Text = null;
            this.fldAnnuity.Top = 0.032F;
            this.fldAnnuity.Width = 7F;
            // 
            // GroupFooter5
            // 
            this.GroupFooter5.CanShrink = true;
            this.GroupFooter5.Height = 0F;
            this.GroupFooter5.Name = "GroupFooter5";
            // 
            // ghLine6
            // 
            this.ghLine6.CanShrink = true;
            this.ghLine6.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldFlipCover});
            this.ghLine6.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghLine6.Height = 0.25F;
            this.ghLine6.Name = "ghLine6";
            // 
            // fldFlipCover
            // 
            this.fldFlipCover.CanShrink = true;
            this.fldFlipCover.Height = 0.2F;
            this.fldFlipCover.Left = 0.5F;
            this.fldFlipCover.Name = "fldFlipCover";
            this.fldFlipCover.Text = null;
            this.fldFlipCover.Top = 0.032F;
            this.fldFlipCover.Width = 7F;
            // 
            // GroupFooter6
            // 
            this.GroupFooter6.CanShrink = true;
            this.GroupFooter6.Height = 0F;
            this.GroupFooter6.Name = "GroupFooter6";
            // 
            // ghLine7
            // 
            this.ghLine7.CanShrink = true;
            this.ghLine7.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldIncomeTax});
            this.ghLine7.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghLine7.Height = 0.25F;
            this.ghLine7.Name = "ghLine7";
            // 
            // fldIncomeTax
            // 
            this.fldIncomeTax.CanShrink = true;
            this.fldIncomeTax.Height = 0.2F;
            this.fldIncomeTax.Left = 0.5F;
            this.fldIncomeTax.Name = "fldIncomeTax";
            this.fldIncomeTax.Text = null;
            this.fldIncomeTax.Top = 0.032F;
            this.fldIncomeTax.Width = 7F;
            // 
            // GroupFooter7
            // 
            this.GroupFooter7.CanShrink = true;
            this.GroupFooter7.Height = 0F;
            this.GroupFooter7.Name = "GroupFooter7";
            // 
            // ghLine8
            // 
            this.ghLine8.CanShrink = true;
            this.ghLine8.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldLumpSum});
            this.ghLine8.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghLine8.Height = 0.25F;
            this.ghLine8.Name = "ghLine8";
            // 
            // fldLumpSum
            // 
            this.fldLumpSum.CanShrink = true;
            this.fldLumpSum.Height = 0.2F;
            this.fldLumpSum.Left = 0.5F;
            this.fldLumpSum.Name = "fldLumpSum";
            this.fldLumpSum.Text = null;
            this.fldLumpSum.Top = 0.032F;
            this.fldLumpSum.Width = 7F;
            // 
            // GroupFooter8
            // 
            this.GroupFooter8.CanShrink = true;
            this.GroupFooter8.Height = 0F;
            this.GroupFooter8.Name = "GroupFooter8";
            // 
            // ghLine9
            // 
            this.ghLine9.CanShrink = true;
            this.ghLine9.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldCoverIncrease});
            this.ghLine9.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghLine9.Height = 0.25F;
            this.ghLine9.Name = "ghLine9";
            // 
            // fldCoverIncrease
            // 
            this.fldCoverIncrease.CanShrink = true;
            this.fldCoverIncrease.Height = 0.2F;
            this.fldCoverIncrease.Left = 0.5F;
            this.fldCoverIncrease.Name = "fldCoverIncrease";
            this.fldCoverIncrease.Text = null;
            this.fldCoverIncrease.Top = 0.032F;
            this.fldCoverIncrease.Width = 7F;
            // 
            // GroupFooter9
            // 
            this.GroupFooter9.CanShrink = true;
            this.GroupFooter9.Height = 0F;
            this.GroupFooter9.Name = "GroupFooter9";
            // 
            // ghLine10
            // 
            this.ghLine10.CanShrink = true;
            this.ghLine10.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fld1uHivPositive});
            this.ghLine10.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghLine10.Height = 0.25F;
            this.ghLine10.Name = "ghLine10";
            // 
            // fld1uHivPositive
            // 
            this.fld1uHivPositive.CanShrink = true;
            this.fld1uHivPositive.Height = 0.2F;
            this.fld1uHivPositive.Left = 0.5F;
            this.fld1uHivPositive.Name = "fld1uHivPositive";
            this.fld1uHivPositive.Text = null;
            this.fld1uHivPositive.Top = 0.032F;
            this.fld1uHivPositive.Width = 7F;
            // 
            // GroupFooter10
            // 
            this.GroupFooter10.CanShrink = true;
            this.GroupFooter10.Height = 0F;
            this.GroupFooter10.Name = "GroupFooter10";
            // 
            // ghLine11
            // 
            this.ghLine11.CanShrink = true;
            this.ghLine11.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fld1uOtherInsurability});
            this.ghLine11.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghLine11.Height = 0.25F;
            this.ghLine11.Name = "ghLine11";
            // 
            // fld1uOtherInsurability
            // 
            this.fld1uOtherInsurability.CanShrink = true;
            this.fld1uOtherInsurability.Height = 0.2F;
            this.fld1uOtherInsurability.Left = 0.5F;
            this.fld1uOtherInsurability.Name = "fld1uOtherInsurability";
            this.fld1uOtherInsurability.Text = null;
            this.fld1uOtherInsurability.Top = 0.032F;
            this.fld1uOtherInsurability.Width = 7F;
            // 
            // GroupFooter11
            // 
            this.GroupFooter11.CanShrink = true;
            this.GroupFooter11.Height = 0F;
            this.GroupFooter11.Name = "GroupFooter11";
            // 
            // ghLine12
            // 
            this.ghLine12.CanShrink = true;
            this.ghLine12.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldAIDS});
            this.ghLine12.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghLine12.Height = 0.25F;
            this.ghLine12.Name = "ghLine12";
            // 
            // fldAIDS
            // 
            this.fldAIDS.CanShrink = true;
            this.fldAIDS.Height = 0.2F;
            this.fldAIDS.Left = 0.5F;
            this.fldAIDS.Name = "fldAIDS";
            this.fldAIDS.Text = null;
            this.fldAIDS.Top = 0.032F;
            this.fldAIDS.Width = 7F;
            // 
            // GroupFooter12
            // 
            this.GroupFooter12.CanShrink = true;
            this.GroupFooter12.Height = 0F;
            this.GroupFooter12.Name = "GroupFooter12";
            // 
            // ghLine13
            // 
            this.ghLine13.CanShrink = true;
            this.ghLine13.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldPremierCover});
            this.ghLine13.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghLine13.Height = 0.25F;
            this.ghLine13.Name = "ghLine13";
            // 
            // fldPremierCover
            // 
            this.fldPremierCover.CanShrink = true;
            this.fldPremierCover.Height = 0.2F;
            this.fldPremierCover.Left = 0.5F;
            this.fldPremierCover.Name = "fldPremierCover";
            this.fldPremierCover.Text = null;
            this.fldPremierCover.Top = 0.032F;
            this.fldPremierCover.Width = 7F;
            // 
            // GroupFooter13
            // 
            this.GroupFooter13.CanShrink = true;
            this.GroupFooter13.Height = 0F;
            this.GroupFooter13.Name = "GroupFooter13";
            // 
            // ghLine14
            // 
            this.ghLine14.CanShrink = true;
            this.ghLine14.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldDalroRelAIM});
            this.ghLine14.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghLine14.Height = 0.25F;
            this.ghLine14.Name = "ghLine14";
            // 
            // fldDalroRelAIM
            // 
            this.fldDalroRelAIM.CanShrink = true;
            this.fldDalroRelAIM.Height = 0.2F;
            this.fldDalroRelAIM.Left = 0.5F;
            this.fldDalroRelAIM.Name = "fldDalroRelAIM";
            this.fldDalroRelAIM.Text = null;
            this.fldDalroRelAIM.Top = 0.032F;
            this.fldDalroRelAIM.Width = 7F;
            // 
            // GroupFooter14
            // 
            this.GroupFooter14.CanShrink = true;
            this.GroupFooter14.Height = 0F;
            this.GroupFooter14.Name = "GroupFooter14";
            // 
            // ghLine15
            // 
            this.ghLine15.CanShrink = true;
            this.ghLine15.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldCash});
            this.ghLine15.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghLine15.Height = 0.25F;
            this.ghLine15.Name = "ghLine15";
            // 
            // fldCash
            // 
            this.fldCash.CanShrink = true;
            this.fldCash.Height = 0.2F;
            this.fldCash.Left = 0.5F;
            this.fldCash.Name = "fldCash";
            this.fldCash.Text = null;
            this.fldCash.Top = 0.032F;
            this.fldCash.Width = 7F;
            // 
            // GroupFooter15
            // 
            this.GroupFooter15.CanShrink = true;
            this.GroupFooter15.Height = 0F;
            this.GroupFooter15.Name = "GroupFooter15";
            // 
            // ghLine16
            // 
            this.ghLine16.CanShrink = true;
            this.ghLine16.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldConversion2});
            this.ghLine16.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghLine16.Height = 0.25F;
            this.ghLine16.Name = "ghLine16";
            // 
            // fldConversion2
            // 
            this.fldConversion2.CanShrink = true;
            this.fldConversion2.Height = 0.2F;
            this.fldConversion2.Left = 0.5F;
            this.fldConversion2.Name = "fldConversion2";
            this.fldConversion2.Text = null;
            this.fldConversion2.Top = 0.032F;
            this.fldConversion2.Width = 7F;
            // 
            // GroupFooter16
            // 
            this.GroupFooter16.CanShrink = true;
            this.GroupFooter16.Height = 0F;
            this.GroupFooter16.Name = "GroupFooter16";
            // 
            // ghLine17
            // 
            this.ghLine17.CanShrink = true;
            this.ghLine17.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldTax});
            this.ghLine17.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghLine17.Height = 0.25F;
            this.ghLine17.Name = "ghLine17";
            // 
            // fldTax
            // 
            this.fldTax.CanShrink = true;
            this.fldTax.Height = 0.2F;
            this.fldTax.Left = 0.5F;
            this.fldTax.Name = "fldTax";
            this.fldTax.Text = null;
            this.fldTax.Top = 0.032F;
            this.fldTax.Width = 7F;
            // 
            // GroupFooter17
            // 
            this.GroupFooter17.CanShrink = true;
            this.GroupFooter17.Height = 0F;
            this.GroupFooter17.Name = "GroupFooter17";
            this.GroupFooter17.Visible = false;
            // 
            // ghLine18
            // 
            this.ghLine18.CanShrink = true;
            this.ghLine18.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldHospitalCare});
            this.ghLine18.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghLine18.Height = 0.25F;
            this.ghLine18.Name = "ghLine18";
            // 
            // fldHospitalCare
            // 
            this.fldHospitalCare.CanShrink = true;
            this.fldHospitalCare.Height = 0.2F;
            this.fldHospitalCare.Left = 0.5F;
            this.fldHospitalCare.Name = "fldHospitalCare";
            this.fldHospitalCare.Text = null;
            this.fldHospitalCare.Top = 0.032F;
            this.fldHospitalCare.Width = 7F;
            // 
            // GroupFooter18
            // 
            this.GroupFooter18.CanShrink = true;
            this.GroupFooter18.Height = 0F;
            this.GroupFooter18.Name = "GroupFooter18";
            this.GroupFooter18.Visible = false;
            // 
            // ghLine19
            // 
            this.ghLine19.CanShrink = true;
            this.ghLine19.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldCurrency});
            this.ghLine19.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghLine19.Height = 0.25F;
            this.ghLine19.Name = "ghLine19";
            // 
            // fldCurrency
            // 
            this.fldCurrency.CanShrink = true;
            this.fldCurrency.Height = 0.2F;
            this.fldCurrency.Left = 0.5F;
            this.fldCurrency.Name = "fldCurrency";
            this.fldCurrency.Text = null;
            this.fldCurrency.Top = 0.032F;
            this.fldCurrency.Width = 7F;
            // 
            // GroupFooter19
            // 
            this.GroupFooter19.CanShrink = true;
            this.GroupFooter19.Height = 0F;
            this.GroupFooter19.Name = "GroupFooter19";
            this.GroupFooter19.Visible = false;
            // 
            // ghLine20
            // 
            this.ghLine20.CanShrink = true;
            this.ghLine20.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldValidQuote});
            this.ghLine20.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghLine20.Height = 0.25F;
            this.ghLine20.Name = "ghLine20";
            // 
            // fldValidQuote
            // 
            this.fldValidQuote.CanShrink = true;
            this.fldValidQuote.Height = 0.2F;
            this.fldValidQuote.Left = 0.5F;
            this.fldValidQuote.Name = "fldValidQuote";
            this.fldValidQuote.Text = null;
            this.fldValidQuote.Top = 0.032F;
            this.fldValidQuote.Width = 7F;
            // 
            // GroupFooter20
            // 
            this.GroupFooter20.CanShrink = true;
            this.GroupFooter20.Height = 0F;
            this.GroupFooter20.Name = "GroupFooter20";
            this.GroupFooter20.Visible = false;
            // 
            // ghLine21
            // 
            this.ghLine21.CanShrink = true;
            this.ghLine21.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldDisclaimer});
            this.ghLine21.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghLine21.Height = 0.25F;
            this.ghLine21.Name = "ghLine21";
            // 
            // fldDisclaimer
            // 
            this.fldDisclaimer.CanShrink = true;
            this.fldDisclaimer.Height = 0.2F;
            this.fldDisclaimer.Left = 0.5F;
            this.fldDisclaimer.Name = "fldDisclaimer";
            this.fldDisclaimer.Text = null;
            this.fldDisclaimer.Top = 0.032F;
            this.fldDisclaimer.Width = 7F;
            // 
            // GroupFooter21
            // 
            this.GroupFooter21.CanShrink = true;
            this.GroupFooter21.Height = 0F;
            this.GroupFooter21.Name = "GroupFooter21";
            this.GroupFooter21.Visible = false;
            // 
            // ghLine1
            // 
            this.ghLine1.CanShrink = true;
            this.ghLine1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldCommencement});
            this.ghLine1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghLine1.Height = 0.25F;
            this.ghLine1.Name = "ghLine1";
            // 
            // fldCommencement
            // 
            this.fldCommencement.CanShrink = true;
            this.fldCommencement.Height = 0.2F;
            this.fldCommencement.Left = 0.5F;
            this.fldCommencement.Name = "fldCommencement";
            this.fldCommencement.Text = null;
            this.fldCommencement.Top = 0.032F;
            this.fldCommencement.Width = 7F;
            // 
            // GroupFooter29
            // 
            this.GroupFooter29.CanShrink = true;
            this.GroupFooter29.Height = 0F;
            this.GroupFooter29.Name = "GroupFooter29";
            this.GroupFooter29.Visible = false;
            // 
            // ghHeader
            // 
            this.ghHeader.CanShrink = true;
            this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblNotes,
            this.Line19,
            this.fldNotes});
            this.ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghHeader.Height = 0.2388889F;
            this.ghHeader.Name = "ghHeader";
            // 
            // lblNotes
            // 
            this.lblNotes.Height = 0.2131944F;
            this.lblNotes.HyperLink = null;
            this.lblNotes.Left = 0F;
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle; white-space: n" +
    "owrap";
            this.lblNotes.Text = "<Unknown>";
            this.lblNotes.Top = 0.011F;
            this.lblNotes.Width = 7.480556F;
            // 
            // Line19
            // 
            this.Line19.Height = 0F;
            this.Line19.Left = 0F;
            this.Line19.LineWeight = 1F;
            this.Line19.Name = "Line19";
            this.Line19.Top = 0.03263889F;
            this.Line19.Width = 7.5F;
            this.Line19.X1 = 0F;
            this.Line19.X2 = 7.5F;
            this.Line19.Y1 = 0.03263889F;
            this.Line19.Y2 = 0.03263889F;
            // 
            // fldNotes
            // 
            this.fldNotes.CanShrink = true;
            this.fldNotes.Height = 0.2131944F;
            this.fldNotes.Left = 0.5159723F;
            this.fldNotes.Name = "fldNotes";
            this.fldNotes.Text = null;
            this.fldNotes.Top = 0.359375F;
            this.fldNotes.Width = 7.029167F;
            // 
            // gfFooter
            // 
            this.gfFooter.CanShrink = true;
            this.gfFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label63,
            this.Line2,
            this.Line3,
            this.Line4,
            this.Line5,
            this.Line6,
            this.Line7,
            this.Line8,
            this.fldAcceptance,
            this.fldAuthorisedCapacity,
            this.fldSignature,
            this.lblDateDay,
            this.lblDateMonth,
            this.lblDateYear,
            this.fldGuardian,
            this.Line,
            this.Line1,
            this.Line9,
            this.Line10,
            this.Line11,
            this.Line12,
            this.Line13,
            this.Line14,
            this.Line15,
            this.Line16,
            this.Line17,
            this.Line18,
            this.Line20,
            this.Line21,
            this.Line22,
            this.Line23});
            this.gfFooter.Height = 1.315F;
            this.gfFooter.KeepTogether = true;
            this.gfFooter.Name = "gfFooter";
            this.gfFooter.NewPage = DataDynamics.ActiveReports.NewPage.Before;
            // 
            // Label63
            // 
            this.Label63.Height = 0.15625F;
            this.Label63.HyperLink = null;
            this.Label63.Left = 6.708F;
            this.Label63.Name = "Label63";
            this.Label63.Style = "font-size: 8.5pt; text-align: right; vertical-align: bottom";
            this.Label63.Text = "E&OE";
            this.Label63.Top = 1.071F;
            this.Label63.Width = 1.010417F;
            // 
            // Line2
            // 
            this.Line2.Height = 0.2499997F;
            this.Line2.Left = 3.791334F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.8470424F;
            this.Line2.Width = 0F;
            this.Line2.X1 = 3.791334F;
            this.Line2.X2 = 3.791334F;
            this.Line2.Y1 = 0.8470424F;
            this.Line2.Y2 = 1.097042F;
            // 
            // Line3
            // 
            this.Line3.Height = 0.2499997F;
            this.Line3.Left = 4.010084F;
            this.Line3.LineWeight = 3F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 0.8470424F;
            this.Line3.Width = 0F;
            this.Line3.X1 = 4.010084F;
            this.Line3.X2 = 4.010084F;
            this.Line3.Y1 = 0.8470424F;
            this.Line3.Y2 = 1.097042F;
            // 
            // Line4
            // 
            this.Line4.Height = 0.2499997F;
            this.Line4.Left = 4.218417F;
            this.Line4.LineWeight = 1F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 0.8470424F;
            this.Line4.Width = 0F;
            this.Line4.X1 = 4.218417F;
            this.Line4.X2 = 4.218417F;
            this.Line4.Y1 = 0.8470424F;
            this.Line4.Y2 = 1.097042F;
            // 
            // Line5
            // 
            this.Line5.Height = 0.2499997F;
            this.Line5.Left = 4.416334F;
            this.Line5.LineWeight = 3F;
            this.Line5.Name = "Line5";
            this.Line5.Top = 0.8470424F;
            this.Line5.Width = 0F;
            this.Line5.X1 = 4.416334F;
            this.Line5.X2 = 4.416334F;
            this.Line5.Y1 = 0.8470424F;
            this.Line5.Y2 = 1.097042F;
            // 
            // Line6
            // 
            this.Line6.Height = 0.2499997F;
            this.Line6.Left = 4.635084F;
            this.Line6.LineWeight = 1F;
            this.Line6.Name = "Line6";
            this.Line6.Top = 0.8470424F;
            this.Line6.Width = 0F;
            this.Line6.X1 = 4.635084F;
            this.Line6.X2 = 4.635084F;
            this.Line6.Y1 = 0.8470424F;
            this.Line6.Y2 = 1.097042F;
            // 
            // Line7
            // 
            this.Line7.Height = 0.2499997F;
            this.Line7.Left = 4.86425F;
            this.Line7.LineWeight = 1F;
            this.Line7.Name = "Line7";
            this.Line7.Top = 0.8470424F;
            this.Line7.Width = 0F;
            this.Line7.X1 = 4.86425F;
            this.Line7.X2 = 4.86425F;
            this.Line7.Y1 = 0.8470424F;
            this.Line7.Y2 = 1.097042F;
            // 
            // Line8
            // 
            this.Line8.Height = 0.2499997F;
            this.Line8.Left = 5.062167F;
            this.Line8.LineWeight = 1F;
            this.Line8.Name = "Line8";
            this.Line8.Top = 0.8470424F;
            this.Line8.Width = 0F;
            this.Line8.X1 = 5.062167F;
            this.Line8.X2 = 5.062167F;
            this.Line8.Y1 = 0.8470424F;
            this.Line8.Y2 = 1.097042F;
            // 
            // fldAcceptance
            // 
            this.fldAcceptance.CanShrink = true;
            this.fldAcceptance.Height = 0.2131944F;
            this.fldAcceptance.Left = 0.2080005F;
            this.fldAcceptance.Name = "fldAcceptance";
            this.fldAcceptance.Text = "None";
            this.fldAcceptance.Top = 0.07447295F;
            this.fldAcceptance.Width = 7.480556F;
            // 
            // fldAuthorisedCapacity
            // 
            this.fldAuthorisedCapacity.CanShrink = true;
            this.fldAuthorisedCapacity.Height = 0.15625F;
            this.fldAuthorisedCapacity.Left = 3.600361F;
            this.fldAuthorisedCapacity.Name = "fldAuthorisedCapacity";
            this.fldAuthorisedCapacity.Style = "font-size: 8.5pt; text-align: center; vertical-align: middle";
            this.fldAuthorisedCapacity.Text = null;
            this.fldAuthorisedCapacity.Top = 0.6144035F;
            this.fldAuthorisedCapacity.Width = 2.920139F;
            // 
            // fldSignature
            // 
            this.fldSignature.CanShrink = true;
            this.fldSignature.Height = 0.15625F;
            this.fldSignature.Left = 0.2045283F;
            this.fldSignature.Name = "fldSignature";
            this.fldSignature.Style = "font-size: 8.5pt; text-align: center; vertical-align: middle";
            this.fldSignature.Text = null;
            this.fldSignature.Top = 0.6144035F;
            this.fldSignature.Width = 2.920139F;
            // 
            // lblDateDay
            // 
            this.lblDateDay.Height = 0.1354167F;
            this.lblDateDay.HyperLink = null;
            this.lblDateDay.Left = 3.61425F;
            this.lblDateDay.Name = "lblDateDay";
            this.lblDateDay.Style = "font-size: 8.5pt; text-align: center";
            this.lblDateDay.Text = "dd";
            this.lblDateDay.Top = 1.107459F;
            this.lblDateDay.Width = 0.3645833F;
            // 
            // lblDateMonth
            // 
            this.lblDateMonth.Height = 0.1354167F;
            this.lblDateMonth.HyperLink = null;
            this.lblDateMonth.Left = 4.0205F;
            this.lblDateMonth.Name = "lblDateMonth";
            this.lblDateMonth.Style = "font-size: 8.5pt; text-align: center";
            this.lblDateMonth.Text = "mm";
            this.lblDateMonth.Top = 1.107459F;
            this.lblDateMonth.Width = 0.40625F;
            // 
            // lblDateYear
            // 
            this.lblDateYear.Height = 0.2083334F;
            this.lblDateYear.HyperLink = null;
            this.lblDateYear.Left = 4.458F;
            this.lblDateYear.Name = "lblDateYear";
            this.lblDateYear.Style = "font-size: 8.5pt; text-align: center";
            this.lblDateYear.Text = "yyyy";
            this.lblDateYear.Top = 1.091834F;
            this.lblDateYear.Width = 0.8125F;
            // 
            // fldGuardian
            // 
            this.fldGuardian.CanShrink = true;
            this.fldGuardian.Height = 0.15625F;
            this.fldGuardian.Left = 0.2045283F;
            this.fldGuardian.Name = "fldGuardian";
            this.fldGuardian.Style = "font-size: 8.5pt; text-align: center; vertical-align: middle";
            this.fldGuardian.Text = null;
            this.fldGuardian.Top = 1.103986F;
            this.fldGuardian.Width = 2.920139F;
            // 
            // Line
            // 
            this.Line.Height = 0.3118054F;
            this.Line.Left = 3.608695F;
            this.Line.LineWeight = 1F;
            this.Line.Name = "Line";
            this.Line.Top = 0.2949591F;
            this.Line.Width = 0F;
            this.Line.X1 = 3.608695F;
            this.Line.X2 = 3.608695F;
            this.Line.Y1 = 0.2949591F;
            this.Line.Y2 = 0.6067645F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 3.608695F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.2949589F;
            this.Line1.Width = 2.911805F;
            this.Line1.X1 = 3.608695F;
            this.Line1.X2 = 6.5205F;
            this.Line1.Y1 = 0.2949589F;
            this.Line1.Y2 = 0.2949589F;
            // 
            // Line9
            // 
            this.Line9.Height = 0F;
            this.Line9.Left = 3.608695F;
            this.Line9.LineWeight = 1F;
            this.Line9.Name = "Line9";
            this.Line9.Top = 0.6067645F;
            this.Line9.Width = 2.911805F;
            this.Line9.X1 = 3.608695F;
            this.Line9.X2 = 6.5205F;
            this.Line9.Y1 = 0.6067645F;
            this.Line9.Y2 = 0.6067645F;
            // 
            // Line10
            // 
            this.Line10.Height = 0.3118054F;
            this.Line10.Left = 6.5205F;
            this.Line10.LineWeight = 1F;
            this.Line10.Name = "Line10";
            this.Line10.Top = 0.2949591F;
            this.Line10.Width = 0F;
            this.Line10.X1 = 6.5205F;
            this.Line10.X2 = 6.5205F;
            this.Line10.Y1 = 0.2949591F;
            this.Line10.Y2 = 0.6067645F;
            // 
            // Line11
            // 
            this.Line11.Height = 0F;
            this.Line11.Left = 0.2045283F;
            this.Line11.LineWeight = 1F;
            this.Line11.Name = "Line11";
            this.Line11.Top = 0.6067645F;
            this.Line11.Width = 2.911806F;
            this.Line11.X1 = 0.2045283F;
            this.Line11.X2 = 3.116334F;
            this.Line11.Y1 = 0.6067645F;
            this.Line11.Y2 = 0.6067645F;
            // 
            // Line12
            // 
            this.Line12.Height = 0.3118057F;
            this.Line12.Left = 0.205F;
            this.Line12.LineWeight = 1F;
            this.Line12.Name = "Line12";
            this.Line12.Top = 0.3050001F;
            this.Line12.Width = 0F;
            this.Line12.X1 = 0.205F;
            this.Line12.X2 = 0.205F;
            this.Line12.Y1 = 0.3050001F;
            this.Line12.Y2 = 0.6168058F;
            // 
            // Line13
            // 
            this.Line13.Height = 0F;
            this.Line13.Left = 0.2045283F;
            this.Line13.LineWeight = 1F;
            this.Line13.Name = "Line13";
            this.Line13.Top = 1.096348F;
            this.Line13.Width = 2.911806F;
            this.Line13.X1 = 0.2045283F;
            this.Line13.X2 = 3.116334F;
            this.Line13.Y1 = 1.096348F;
            this.Line13.Y2 = 1.096348F;
            // 
            // Line14
            // 
            this.Line14.Height = 0.311806F;
            this.Line14.Left = 0.205F;
            this.Line14.LineWeight = 1F;
            this.Line14.Name = "Line14";
            this.Line14.Top = 0.7850001F;
            this.Line14.Width = 0F;
            this.Line14.X1 = 0.205F;
            this.Line14.X2 = 0.205F;
            this.Line14.Y1 = 0.7850001F;
            this.Line14.Y2 = 1.096806F;
            // 
            // Line15
            // 
            this.Line15.Height = 0F;
            this.Line15.Left = 0.2045283F;
            this.Line15.LineWeight = 1F;
            this.Line15.Name = "Line15";
            this.Line15.Top = 0.2949589F;
            this.Line15.Width = 2.911806F;
            this.Line15.X1 = 0.2045283F;
            this.Line15.X2 = 3.116334F;
            this.Line15.Y1 = 0.2949589F;
            this.Line15.Y2 = 0.2949589F;
            // 
            // Line16
            // 
            this.Line16.Height = 0.3118056F;
            this.Line16.Left = 3.116334F;
            this.Line16.LineWeight = 1F;
            this.Line16.Name = "Line16";
            this.Line16.Top = 0.2949589F;
            this.Line16.Width = 0F;
            this.Line16.X1 = 3.116334F;
            this.Line16.X2 = 3.116334F;
            this.Line16.Y1 = 0.2949589F;
            this.Line16.Y2 = 0.6067645F;
            // 
            // Line17
            // 
            this.Line17.Height = 0F;
            this.Line17.Left = 0.2045283F;
            this.Line17.LineWeight = 1F;
            this.Line17.Name = "Line17";
            this.Line17.Top = 0.7845424F;
            this.Line17.Width = 2.911806F;
            this.Line17.X1 = 0.2045283F;
            this.Line17.X2 = 3.116334F;
            this.Line17.Y1 = 0.7845424F;
            this.Line17.Y2 = 0.7845424F;
            // 
            // Line18
            // 
            this.Line18.Height = 0.3118057F;
            this.Line18.Left = 3.116334F;
            this.Line18.LineWeight = 1F;
            this.Line18.Name = "Line18";
            this.Line18.Top = 0.7845424F;
            this.Line18.Width = 0F;
            this.Line18.X1 = 3.116334F;
            this.Line18.X2 = 3.116334F;
            this.Line18.Y1 = 0.7845424F;
            this.Line18.Y2 = 1.096348F;
            // 
            // Line20
            // 
            this.Line20.Height = 0F;
            this.Line20.Left = 3.603834F;
            this.Line20.LineWeight = 1F;
            this.Line20.Name = "Line20";
            this.Line20.Top = 1.097042F;
            this.Line20.Width = 1.65625F;
            this.Line20.X1 = 3.603834F;
            this.Line20.X2 = 5.260084F;
            this.Line20.Y1 = 1.097042F;
            this.Line20.Y2 = 1.097042F;
            // 
            // Line21
            // 
            this.Line21.Height = 0.2499997F;
            this.Line21.Left = 3.603834F;
            this.Line21.LineWeight = 1F;
            this.Line21.Name = "Line21";
            this.Line21.Top = 0.8470424F;
            this.Line21.Width = 0F;
            this.Line21.X1 = 3.603834F;
            this.Line21.X2 = 3.603834F;
            this.Line21.Y1 = 0.8470424F;
            this.Line21.Y2 = 1.097042F;
            // 
            // Line22
            // 
            this.Line22.Height = 0F;
            this.Line22.Left = 3.603834F;
            this.Line22.LineWeight = 1F;
            this.Line22.Name = "Line22";
            this.Line22.Top = 0.8470424F;
            this.Line22.Width = 1.65625F;
            this.Line22.X1 = 3.603834F;
            this.Line22.X2 = 5.260084F;
            this.Line22.Y1 = 0.8470424F;
            this.Line22.Y2 = 0.8470424F;
            // 
            // Line23
            // 
            this.Line23.Height = 0.2529576F;
            this.Line23.Left = 5.260084F;
            this.Line23.LineWeight = 1F;
            this.Line23.Name = "Line23";
            this.Line23.Top = 0.8470424F;
            this.Line23.Width = 0F;
            this.Line23.X1 = 5.260084F;
            this.Line23.X2 = 5.260084F;
            this.Line23.Y1 = 0.8470424F;
            this.Line23.Y2 = 1.1F;
            // 
            // ghRSA_URO
            // 
            this.ghRSA_URO.CanShrink = true;
            this.ghRSA_URO.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label52,
            this.label59,
            this.label67,
            this.label74,
            this.label80,
            this.label81,
            this.label73,
            this.label66,
            this.label58,
            this.label51,
            this.txtTotal,
            this.lblTotal,
            this.txtOther,
            this.lblOther,
            this.txtForeign,
            this.lblForeign,
            this.lblAssetClass,
            this.txtCash,
            this.lblCash,
            this.txtBonds,
            this.lblBonds,
            this.txtProperty,
            this.lblProperty,
            this.txtEquity,
            this.lblEquity,
            this.label37,
            this.lblFundName,
            this.label85,
            this.label78,
            this.label71,
            this.label64,
            this.label56,
            this.label50,
            this.label83,
            this.label84,
            this.label82,
            this.label77,
            this.label76,
            this.label75,
            this.label69,
            this.label70,
            this.label68,
            this.label62,
            this.label61,
            this.label60,
            this.label55,
            this.label53,
            this.label54,
            this.label49,
            this.label48,
            this.label47,
            this.label79,
            this.label72,
            this.label65,
            this.label57,
            this.label32,
            this.lblIncomeReduce,
            this.lblInvestmentPerAnnum,
            this.label31,
            this.label30,
            this.label29,
            this.label28,
            this.label27,
            this.line25,
            this.line26,
            this.line27,
            this.line28,
            this.line30,
            this.label25,
            this.label26,
            this.line38,
            this.line29,
            this.line33,
            this.line32,
            this.line40,
            this.line43,
            this.line45,
            this.line46,
            this.line47,
            this.line51,
            this.label46,
            this.line37,
            this.line52,
            this.line53,
            this.fldRSA_URO3,
            this.fldRSA_URO6,
            this.fldRSA_URO2A,
            this.line55,
            this.line49,
            this.fldRSA_URO4,
            this.line35,
            this.line39,
            this.line42,
            this.line36,
            this.line34,
            this.line31,
            this.line50,
            this.line58,
            this.line57,
            this.line48,
            this.line44,
            this.line41,
            this.lblAnnualIncomeRate});
            this.ghRSA_URO.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghRSA_URO.Height = 4.85F;
            this.ghRSA_URO.Name = "ghRSA_URO";
            this.ghRSA_URO.Visible = false;
            // 
            // label52
            // 
            this.label52.Height = 0.2000001F;
            this.label52.HyperLink = null;
            this.label52.Left = 2.291F;
            this.label52.Name = "label52";
            this.label52.Style = "text-align: center";
            this.label52.Text = "6";
            this.label52.Top = 1.518F;
            this.label52.Width = 0.878F;
            // 
            // label59
            // 
            this.label59.Height = 0.2000001F;
            this.label59.HyperLink = null;
            this.label59.Left = 3.364F;
            this.label59.Name = "label59";
            this.label59.Style = "text-align: center";
            this.label59.Text = "8";
            this.label59.Top = 1.518499F;
            this.label59.Width = 0.878F;
            // 
            // label67
            // 
            this.label67.Height = 0.2000001F;
            this.label67.HyperLink = null;
            this.label67.Left = 4.394001F;
            this.label67.Name = "label67";
            this.label67.Style = "text-align: center";
            this.label67.Text = "10";
            this.label67.Top = 1.517499F;
            this.label67.Width = 0.878F;
            // 
            // label74
            // 
            this.label74.Height = 0.2000001F;
            this.label74.HyperLink = null;
            this.label74.Left = 5.510001F;
            this.label74.Name = "label74";
            this.label74.Style = "text-align: center";
            this.label74.Text = " 13";
            this.label74.Top = 1.518499F;
            this.label74.Width = 0.878F;
            // 
            // label80
            // 
            this.label80.Height = 0.2000001F;
            this.label80.HyperLink = null;
            this.label80.Left = 6.573001F;
            this.label80.Name = "label80";
            this.label80.Style = "text-align: center";
            this.label80.Text = "50+";
            this.label80.Top = 1.317F;
            this.label80.Width = 0.878F;
            // 
            // label81
            // 
            this.label81.Height = 0.2000001F;
            this.label81.HyperLink = null;
            this.label81.Left = 6.573001F;
            this.label81.Name = "label81";
            this.label81.Style = "text-align: center";
            this.label81.Text = "22";
            this.label81.Top = 1.518499F;
            this.label81.Width = 0.878F;
            // 
            // label73
            // 
            this.label73.Height = 0.2000001F;
            this.label73.HyperLink = null;
            this.label73.Left = 5.510001F;
            this.label73.Name = "label73";
            this.label73.Style = "text-align: center";
            this.label73.Text = "33";
            this.label73.Top = 1.317F;
            this.label73.Width = 0.878F;
            // 
            // label66
            // 
            this.label66.Height = 0.2000001F;
            this.label66.HyperLink = null;
            this.label66.Left = 4.394001F;
            this.label66.Name = "label66";
            this.label66.Style = "text-align: center";
            this.label66.Text = "19";
            this.label66.Top = 1.317F;
            this.label66.Width = 0.878F;
            // 
            // label58
            // 
            this.label58.Height = 0.2000001F;
            this.label58.HyperLink = null;
            this.label58.Left = 3.364F;
            this.label58.Name = "label58";
            this.label58.Style = "text-align: center";
            this.label58.Text = "14";
            this.label58.Top = 1.317F;
            this.label58.Width = 0.878F;
            // 
            // label51
            // 
            this.label51.Height = 0.2000001F;
            this.label51.HyperLink = null;
            this.label51.Left = 2.291F;
            this.label51.Name = "label51";
            this.label51.Style = "text-align: center";
            this.label51.Text = "11";
            this.label51.Top = 1.317F;
            this.label51.Width = 0.878F;
            // 
            // txtTotal
            // 
            this.txtTotal.Height = 0.1900003F;
            this.txtTotal.Left = 6.826F;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Style = "text-align: center";
            this.txtTotal.Text = null;
            this.txtTotal.Top = 4.462F;
            this.txtTotal.Width = 0.625F;
            // 
            // lblTotal
            // 
            this.lblTotal.Height = 0.1999998F;
            this.lblTotal.HyperLink = null;
            this.lblTotal.Left = 6.826F;
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Style = "text-align: center";
            this.lblTotal.Text = "Total";
            this.lblTotal.Top = 4.166998F;
            this.lblTotal.Width = 0.6250005F;
            // 
            // txtOther
            // 
            this.txtOther.Height = 0.1900003F;
            this.txtOther.Left = 6.096003F;
            this.txtOther.Name = "txtOther";
            this.txtOther.Style = "text-align: center";
            this.txtOther.Text = null;
            this.txtOther.Top = 4.462F;
            this.txtOther.Width = 0.559F;
            // 
            // lblOther
            // 
            this.lblOther.Height = 0.2F;
            this.lblOther.HyperLink = null;
            this.lblOther.Left = 6.096003F;
            this.lblOther.Name = "lblOther";
            this.lblOther.Style = "text-align: center";
            this.lblOther.Text = "Other";
            this.lblOther.Top = 4.166998F;
            this.lblOther.Width = 0.5590001F;
            // 
            // txtForeign
            // 
            this.txtForeign.Height = 0.1900003F;
            this.txtForeign.Left = 5.383F;
            this.txtForeign.Name = "txtForeign";
            this.txtForeign.Style = "text-align: center";
            this.txtForeign.Text = null;
            this.txtForeign.Top = 4.462F;
            this.txtForeign.Width = 0.559F;
            // 
            // lblForeign
            // 
            this.lblForeign.Height = 0.2F;
            this.lblForeign.HyperLink = null;
            this.lblForeign.Left = 5.383F;
            this.lblForeign.Name = "lblForeign";
            this.lblForeign.Style = "text-align: center";
            this.lblForeign.Text = "Foreign";
            this.lblForeign.Top = 4.166998F;
            this.lblForeign.Width = 0.5590001F;
            // 
            // lblAssetClass
            // 
            this.lblAssetClass.Height = 0.2F;
            this.lblAssetClass.HyperLink = null;
            this.lblAssetClass.Left = 4.516F;
            this.lblAssetClass.Name = "lblAssetClass";
            this.lblAssetClass.Style = "text-align: center";
            this.lblAssetClass.Text = "Asset Class";
            this.lblAssetClass.Top = 3.85497F;
            this.lblAssetClass.Width = 1F;
            // 
            // txtCash
            // 
            this.txtCash.Height = 0.1900003F;
            this.txtCash.Left = 4.614F;
            this.txtCash.Name = "txtCash";
            this.txtCash.Style = "text-align: center";
            this.txtCash.Text = null;
            this.txtCash.Top = 4.462F;
            this.txtCash.Width = 0.6459999F;
            // 
            // lblCash
            // 
            this.lblCash.Height = 0.2F;
            this.lblCash.HyperLink = null;
            this.lblCash.Left = 4.614F;
            this.lblCash.Name = "lblCash";
            this.lblCash.Style = "text-align: center";
            this.lblCash.Text = "Cash";
            this.lblCash.Top = 4.166998F;
            this.lblCash.Width = 0.6460004F;
            // 
            // txtBonds
            // 
            this.txtBonds.Height = 0.1900003F;
            this.txtBonds.Left = 3.894F;
            this.txtBonds.Name = "txtBonds";
            this.txtBonds.Style = "text-align: center";
            this.txtBonds.Text = null;
            this.txtBonds.Top = 4.462F;
            this.txtBonds.Width = 0.5929999F;
            // 
            // lblBonds
            // 
            this.lblBonds.Height = 0.2F;
            this.lblBonds.HyperLink = null;
            this.lblBonds.Left = 3.894F;
            this.lblBonds.Name = "lblBonds";
            this.lblBonds.Style = "text-align: center";
            this.lblBonds.Text = "Bonds";
            this.lblBonds.Top = 4.166998F;
            this.lblBonds.Width = 0.6220002F;
            // 
            // txtProperty
            // 
            this.txtProperty.Height = 0.1900003F;
            this.txtProperty.Left = 3.155001F;
            this.txtProperty.Name = "txtProperty";
            this.txtProperty.Style = "text-align: center";
            this.txtProperty.Text = null;
            this.txtProperty.Top = 4.462F;
            this.txtProperty.Width = 0.6660001F;
            // 
            // lblProperty
            // 
            this.lblProperty.Height = 0.2F;
            this.lblProperty.HyperLink = null;
            this.lblProperty.Left = 3.155001F;
            this.lblProperty.Name = "lblProperty";
            this.lblProperty.Style = "text-align: center";
            this.lblProperty.Text = "Property";
            this.lblProperty.Top = 4.166998F;
            this.lblProperty.Width = 0.6659999F;
            // 
            // txtEquity
            // 
            this.txtEquity.Height = 0.1900003F;
            this.txtEquity.Left = 2.449001F;
            this.txtEquity.Name = "txtEquity";
            this.txtEquity.Style = "text-align: center";
            this.txtEquity.Text = null;
            this.txtEquity.Top = 4.462F;
            this.txtEquity.Width = 0.602F;
            // 
            // lblEquity
            // 
            this.lblEquity.Height = 0.2F;
            this.lblEquity.HyperLink = null;
            this.lblEquity.Left = 2.46F;
            this.lblEquity.Name = "lblEquity";
            this.lblEquity.Style = "text-align: center";
            this.lblEquity.Text = "Equity";
            this.lblEquity.Top = 4.166998F;
            this.lblEquity.Width = 0.6020001F;
            // 
            // label37
            // 
            this.label37.Height = 0.19F;
            this.label37.HyperLink = null;
            this.label37.Left = 0.5490015F;
            this.label37.Name = "label37";
            this.label37.Style = "text-align: center";
            this.label37.Text = "Contoso Smooth Bonus";
            this.label37.Top = 4.461999F;
            this.label37.Width = 1.813F;
            // 
            // lblFundName
            // 
            this.lblFundName.Height = 0.2F;
            this.lblFundName.HyperLink = null;
            this.lblFundName.Left = 0.6430007F;
            this.lblFundName.Name = "lblFundName";
            this.lblFundName.Style = "text-align: center";
            this.lblFundName.Text = "Fund Name";
            this.lblFundName.Top = 4.166998F;
            this.lblFundName.Width = 1.593F;
            // 
            // label85
            // 
            this.label85.Height = 0.2000001F;
            this.label85.HyperLink = null;
            this.label85.Left = 6.573001F;
            this.label85.Name = "label85";
            this.label85.Style = "text-align: center";
            this.label85.Text = "1";
            this.label85.Top = 2.334008F;
            this.label85.Width = 0.878F;
            // 
            // label78
            // 
            this.label78.Height = 0.2000001F;
            this.label78.HyperLink = null;
            this.label78.Left = 5.510001F;
            this.label78.Name = "label78";
            this.label78.Style = "text-align: center";
            this.label78.Text = "1";
            this.label78.Top = 2.334008F;
            this.label78.Width = 0.878F;
            // 
            // label71
            // 
            this.label71.Height = 0.2000001F;
            this.label71.HyperLink = null;
            this.label71.Left = 4.394001F;
            this.label71.Name = "label71";
            this.label71.Style = "text-align: center";
            this.label71.Text = "1";
            this.label71.Top = 2.334008F;
            this.label71.Width = 0.878F;
            // 
            // label64
            // 
            this.label64.Height = 0.2000001F;
            this.label64.HyperLink = null;
            this.label64.Left = 3.364F;
            this.label64.Name = "label64";
            this.label64.Style = "text-align: center";
            this.label64.Text = "1";
            this.label64.Top = 2.334008F;
            this.label64.Width = 0.878F;
            // 
            // label56
            // 
            this.label56.Height = 0.2F;
            this.label56.HyperLink = null;
            this.label56.Left = 2.291F;
            this.label56.Name = "label56";
            this.label56.Style = "text-align: center";
            this.label56.Text = "1";
            this.label56.Top = 2.334F;
            this.label56.Width = 0.878F;
            // 
            // label50
            // 
            this.label50.Height = 0.2F;
            this.label50.HyperLink = null;
            this.label50.Left = 1.364F;
            this.label50.Name = "label50";
            this.label50.Style = "text-align: center";
            this.label50.Text = "17.50%";
            this.label50.Top = 2.334F;
            this.label50.Width = 0.75F;
            // 
            // label83
            // 
            this.label83.Height = 0.2000001F;
            this.label83.HyperLink = null;
            this.label83.Left = 6.573001F;
            this.label83.Name = "label83";
            this.label83.Style = "text-align: center";
            this.label83.Text = "5";
            this.label83.Top = 1.934F;
            this.label83.Width = 0.878F;
            // 
            // label84
            // 
            this.label84.Height = 0.2000001F;
            this.label84.HyperLink = null;
            this.label84.Left = 6.573001F;
            this.label84.Name = "label84";
            this.label84.Style = "text-align: center";
            this.label84.Text = "2";
            this.label84.Top = 2.134F;
            this.label84.Width = 0.878F;
            // 
            // label82
            // 
            this.label82.Height = 0.2000001F;
            this.label82.HyperLink = null;
            this.label82.Left = 6.573001F;
            this.label82.Name = "label82";
            this.label82.Style = "text-align: center";
            this.label82.Text = "9";
            this.label82.Top = 1.734F;
            this.label82.Width = 0.878F;
            // 
            // label77
            // 
            this.label77.Height = 0.2000001F;
            this.label77.HyperLink = null;
            this.label77.Left = 5.510001F;
            this.label77.Name = "label77";
            this.label77.Style = "text-align: center";
            this.label77.Text = "2";
            this.label77.Top = 2.134F;
            this.label77.Width = 0.878F;
            // 
            // label76
            // 
            this.label76.Height = 0.2000001F;
            this.label76.HyperLink = null;
            this.label76.Left = 5.510001F;
            this.label76.Name = "label76";
            this.label76.Style = "text-align: center";
            this.label76.Text = "4";
            this.label76.Top = 1.934F;
            this.label76.Width = 0.878F;
            // 
            // label75
            // 
            this.label75.Height = 0.2000001F;
            this.label75.HyperLink = null;
            this.label75.Left = 5.510001F;
            this.label75.Name = "label75";
            this.label75.Style = "text-align: center";
            this.label75.Text = "7";
            this.label75.Top = 1.734F;
            this.label75.Width = 0.878F;
            // 
            // label69
            // 
            this.label69.Height = 0.2000001F;
            this.label69.HyperLink = null;
            this.label69.Left = 4.394001F;
            this.label69.Name = "label69";
            this.label69.Style = "text-align: center";
            this.label69.Text = "3";
            this.label69.Top = 1.933992F;
            this.label69.Width = 0.878F;
            // 
            // label70
            // 
            this.label70.Height = 0.2000001F;
            this.label70.HyperLink = null;
            this.label70.Left = 4.394001F;
            this.label70.Name = "label70";
            this.label70.Style = "text-align: center";
            this.label70.Text = "2";
            this.label70.Top = 2.134F;
            this.label70.Width = 0.878F;
            // 
            // label68
            // 
            this.label68.Height = 0.2000001F;
            this.label68.HyperLink = null;
            this.label68.Left = 4.394001F;
            this.label68.Name = "label68";
            this.label68.Style = "text-align: center";
            this.label68.Text = "6";
            this.label68.Top = 1.734F;
            this.label68.Width = 0.878F;
            // 
            // label62
            // 
            this.label62.Height = 0.2000001F;
            this.label62.HyperLink = null;
            this.label62.Left = 3.364F;
            this.label62.Name = "label62";
            this.label62.Style = "text-align: center";
            this.label62.Text = "1";
            this.label62.Top = 2.134F;
            this.label62.Width = 0.878F;
            // 
            // label61
            // 
            this.label61.Height = 0.2000001F;
            this.label61.HyperLink = null;
            this.label61.Left = 3.364F;
            this.label61.Name = "label61";
            this.label61.Style = "text-align: center";
            this.label61.Text = "3";
            this.label61.Top = 1.934F;
            this.label61.Width = 0.878F;
            // 
            // label60
            // 
            this.label60.Height = 0.2000001F;
            this.label60.HyperLink = null;
            this.label60.Left = 3.364F;
            this.label60.Name = "label60";
            this.label60.Style = "text-align: center";
            this.label60.Text = "5";
            this.label60.Top = 1.734F;
            this.label60.Width = 0.878F;
            // 
            // label55
            // 
            this.label55.Height = 0.2000001F;
            this.label55.HyperLink = null;
            this.label55.Left = 2.291F;
            this.label55.Name = "label55";
            this.label55.Style = "text-align: center";
            this.label55.Text = "1";
            this.label55.Top = 2.134F;
            this.label55.Width = 0.878F;
            // 
            // label53
            // 
            this.label53.Height = 0.2000001F;
            this.label53.HyperLink = null;
            this.label53.Left = 2.291F;
            this.label53.Name = "label53";
            this.label53.Style = "text-align: center";
            this.label53.Text = "4";
            this.label53.Top = 1.734F;
            this.label53.Width = 0.878F;
            // 
            // label54
            // 
            this.label54.Height = 0.2000001F;
            this.label54.HyperLink = null;
            this.label54.Left = 2.291F;
            this.label54.Name = "label54";
            this.label54.Style = "text-align: center";
            this.label54.Text = "2";
            this.label54.Top = 1.934F;
            this.label54.Width = 0.878F;
            // 
            // label49
            // 
            this.label49.Height = 0.2F;
            this.label49.HyperLink = null;
            this.label49.Left = 1.364F;
            this.label49.Name = "label49";
            this.label49.Style = "text-align: center";
            this.label49.Text = "15.00%";
            this.label49.Top = 2.134F;
            this.label49.Width = 0.75F;
            // 
            // label48
            // 
            this.label48.Height = 0.2F;
            this.label48.HyperLink = null;
            this.label48.Left = 1.364F;
            this.label48.Name = "label48";
            this.label48.Style = "text-align: center";
            this.label48.Text = "12.50%";
            this.label48.Top = 1.934F;
            this.label48.Width = 0.75F;
            // 
            // label47
            // 
            this.label47.Height = 0.2F;
            this.label47.HyperLink = null;
            this.label47.Left = 1.364F;
            this.label47.Name = "label47";
            this.label47.Style = "text-align: center";
            this.label47.Text = "10.00%";
            this.label47.Top = 1.734F;
            this.label47.Width = 0.75F;
            // 
            // label79
            // 
            this.label79.Height = 0.2000001F;
            this.label79.HyperLink = null;
            this.label79.Left = 6.573001F;
            this.label79.Name = "label79";
            this.label79.Style = "text-align: center";
            this.label79.Text = "50+";
            this.label79.Top = 1.117F;
            this.label79.Width = 0.878F;
            // 
            // label72
            // 
            this.label72.Height = 0.2000001F;
            this.label72.HyperLink = null;
            this.label72.Left = 5.510001F;
            this.label72.Name = "label72";
            this.label72.Style = "text-align: center";
            this.label72.Text = "50+";
            this.label72.Top = 1.117F;
            this.label72.Width = 0.878F;
            // 
            // label65
            // 
            this.label65.Height = 0.2000001F;
            this.label65.HyperLink = null;
            this.label65.Left = 4.394001F;
            this.label65.Name = "label65";
            this.label65.Style = "text-align: center";
            this.label65.Text = "50+";
            this.label65.Top = 1.117F;
            this.label65.Width = 0.878F;
            // 
            // label57
            // 
            this.label57.Height = 0.2000001F;
            this.label57.HyperLink = null;
            this.label57.Left = 3.364F;
            this.label57.Name = "label57";
            this.label57.Style = "text-align: center";
            this.label57.Text = "30";
            this.label57.Top = 1.117F;
            this.label57.Width = 0.878F;
            // 
            // label32
            // 
            this.label32.Height = 0.2F;
            this.label32.HyperLink = null;
            this.label32.Left = 2.291F;
            this.label32.Name = "label32";
            this.label32.Style = "text-align: center";
            this.label32.Text = "21";
            this.label32.Top = 1.117F;
            this.label32.Width = 0.878F;
            // 
            // lblIncomeReduce
            // 
            this.lblIncomeReduce.Height = 0.2F;
            this.lblIncomeReduce.HyperLink = null;
            this.lblIncomeReduce.Left = 2.114F;
            this.lblIncomeReduce.Name = "lblIncomeReduce";
            this.lblIncomeReduce.Style = "font-style: italic; font-weight: bold; text-align: center; text-decoration: underl" +
    "ine";
            this.lblIncomeReduce.Text = "Years before your income will start to reduce\r\n";
            this.lblIncomeReduce.Top = 0.3620003F;
            this.lblIncomeReduce.Width = 4.885F;
            // 
            // lblInvestmentPerAnnum
            // 
            this.lblInvestmentPerAnnum.Height = 0.335F;
            this.lblInvestmentPerAnnum.HyperLink = null;
            this.lblInvestmentPerAnnum.Left = 3.364F;
            this.lblInvestmentPerAnnum.Name = "lblInvestmentPerAnnum";
            this.lblInvestmentPerAnnum.Style = "font-style: italic; text-align: center; text-decoration: underline";
            this.lblInvestmentPerAnnum.Text = "Investment per annum\r\n(before inflation and after all fees)\r\n\r\n";
            this.lblInvestmentPerAnnum.Top = 0.5820004F;
            this.lblInvestmentPerAnnum.Width = 2.146F;
            // 
            // label31
            // 
            this.label31.Height = 0.2F;
            this.label31.HyperLink = null;
            this.label31.Left = 6.573001F;
            this.label31.Name = "label31";
            this.label31.Style = "text-align: center";
            this.label31.Text = "12.50%";
            this.label31.Top = 0.9170002F;
            this.label31.Width = 0.8780003F;
            // 
            // label30
            // 
            this.label30.Height = 0.2F;
            this.label30.HyperLink = null;
            this.label30.Left = 5.510001F;
            this.label30.Name = "label30";
            this.label30.Style = "text-align: center";
            this.label30.Text = "10.00%";
            this.label30.Top = 0.9170002F;
            this.label30.Width = 0.8780001F;
            // 
            // label29
            // 
            this.label29.Height = 0.2F;
            this.label29.HyperLink = null;
            this.label29.Left = 4.394001F;
            this.label29.Name = "label29";
            this.label29.Style = "text-align: center";
            this.label29.Text = "7.50%";
            this.label29.Top = 0.9170002F;
            this.label29.Width = 0.8780001F;
            // 
            // label28
            // 
            this.label28.Height = 0.2F;
            this.label28.HyperLink = null;
            this.label28.Left = 3.364F;
            this.label28.Name = "label28";
            this.label28.Style = "text-align: center";
            this.label28.Text = "5.00%";
            this.label28.Top = 0.9170002F;
            this.label28.Width = 0.8779995F;
            // 
            // label27
            // 
            this.label27.Height = 0.2F;
            this.label27.HyperLink = null;
            this.label27.Left = 2.291F;
            this.label27.Name = "label27";
            this.label27.Style = "text-align: center";
            this.label27.Text = "2.50 %";
            this.label27.Top = 0.9170002F;
            this.label27.Width = 0.8780003F;
            // 
            // line25
            // 
            this.line25.Height = 0F;
            this.line25.Left = 0.5030015F;
            this.line25.LineWeight = 1F;
            this.line25.Name = "line25";
            this.line25.Top = 2.566F;
            this.line25.Width = 6.996998F;
            this.line25.X1 = 0.5030015F;
            this.line25.X2 = 7.5F;
            this.line25.Y1 = 2.566F;
            this.line25.Y2 = 2.566F;
            // 
            // line26
            // 
            this.line26.Height = 2.225008F;
            this.line26.Left = 0.5000013F;
            this.line26.LineWeight = 1F;
            this.line26.Name = "line26";
            this.line26.Top = 0.3409923F;
            this.line26.Width = 0.0030002F;
            this.line26.X1 = 0.5000013F;
            this.line26.X2 = 0.5030015F;
            this.line26.Y1 = 0.3409923F;
            this.line26.Y2 = 2.566F;
            // 
            // line27
            // 
            this.line27.Height = 0F;
            this.line27.Left = 0.5000013F;
            this.line27.LineWeight = 1F;
            this.line27.Name = "line27";
            this.line27.Top = 0.5820004F;
            this.line27.Width = 6.999999F;
            this.line27.X1 = 0.5000013F;
            this.line27.X2 = 7.5F;
            this.line27.Y1 = 0.5820004F;
            this.line27.Y2 = 0.5820004F;
            // 
            // line28
            // 
            this.line28.Height = 1.984F;
            this.line28.Left = 2.239F;
            this.line28.LineWeight = 1F;
            this.line28.Name = "line28";
            this.line28.Top = 0.5820004F;
            this.line28.Width = 0F;
            this.line28.X1 = 2.239F;
            this.line28.X2 = 2.239F;
            this.line28.Y1 = 0.5820004F;
            this.line28.Y2 = 2.566F;
            // 
            // line30
            // 
            this.line30.Height = 0F;
            this.line30.Left = 2.239F;
            this.line30.LineWeight = 1F;
            this.line30.Name = "line30";
            this.line30.Top = 0.9170002F;
            this.line30.Width = 5.261F;
            this.line30.X1 = 2.239F;
            this.line30.X2 = 7.5F;
            this.line30.Y1 = 0.9170002F;
            this.line30.Y2 = 0.9170002F;
            // 
            // label25
            // 
            this.label25.Height = 0.2F;
            this.label25.HyperLink = null;
            this.label25.Left = 1.364F;
            this.label25.Name = "label25";
            this.label25.Style = "text-align: center";
            this.label25.Text = "2.50 %";
            this.label25.Top = 1.117F;
            this.label25.Width = 0.75F;
            // 
            // label26
            // 
            this.label26.Height = 0.2F;
            this.label26.HyperLink = null;
            this.label26.Left = 1.364F;
            this.label26.Name = "label26";
            this.label26.Style = "text-align: center";
            this.label26.Text = "5.00%";
            this.label26.Top = 1.317F;
            this.label26.Width = 0.7499999F;
            // 
            // line38
            // 
            this.line38.Height = 2.225F;
            this.line38.Left = 7.5F;
            this.line38.LineWeight = 1F;
            this.line38.Name = "line38";
            this.line38.Top = 0.3410004F;
            this.line38.Width = 0F;
            this.line38.X1 = 7.5F;
            this.line38.X2 = 7.5F;
            this.line38.Y1 = 0.3410004F;
            this.line38.Y2 = 2.566F;
            // 
            // line29
            // 
            this.line29.Height = 0F;
            this.line29.Left = 0.5030015F;
            this.line29.LineWeight = 1F;
            this.line29.Name = "line29";
            this.line29.Top = 1.117F;
            this.line29.Width = 6.996998F;
            this.line29.X1 = 0.5030015F;
            this.line29.X2 = 7.5F;
            this.line29.Y1 = 1.117F;
            this.line29.Y2 = 1.117F;
            // 
            // line33
            // 
            this.line33.Height = 0F;
            this.line33.Left = 1.249F;
            this.line33.LineWeight = 1F;
            this.line33.Name = "line33";
            this.line33.Top = 1.517F;
            this.line33.Width = 6.251F;
            this.line33.X1 = 1.249F;
            this.line33.X2 = 7.5F;
            this.line33.Y1 = 1.517F;
            this.line33.Y2 = 1.517F;
            // 
            // line32
            // 
            this.line32.Height = 0F;
            this.line32.Left = 1.24F;
            this.line32.LineWeight = 1F;
            this.line32.Name = "line32";
            this.line32.Top = 1.317F;
            this.line32.Width = 6.26F;
            this.line32.X1 = 1.24F;
            this.line32.X2 = 7.5F;
            this.line32.Y1 = 1.317F;
            this.line32.Y2 = 1.317F;
            // 
            // line40
            // 
            this.line40.Height = 9.536743E-07F;
            this.line40.Left = 0.5220016F;
            this.line40.LineWeight = 1F;
            this.line40.Name = "line40";
            this.line40.Top = 3.824997F;
            this.line40.Width = 6.977998F;
            this.line40.X1 = 0.5220016F;
            this.line40.X2 = 7.5F;
            this.line40.Y1 = 3.824997F;
            this.line40.Y2 = 3.824998F;
            // 
            // line43
            // 
            this.line43.Height = 3.004074E-05F;
            this.line43.Left = 2.377001F;
            this.line43.LineWeight = 1F;
            this.line43.Name = "line43";
            this.line43.Top = 4.063969F;
            this.line43.Width = 5.122999F;
            this.line43.X1 = 2.377001F;
            this.line43.X2 = 7.5F;
            this.line43.Y1 = 4.063969F;
            this.line43.Y2 = 4.063999F;
            // 
            // line45
            // 
            this.line45.Height = 0.8470302F;
            this.line45.Left = 7.5F;
            this.line45.LineWeight = 1F;
            this.line45.Name = "line45";
            this.line45.Top = 3.835999F;
            this.line45.Width = 9.536743E-07F;
            this.line45.X1 = 7.5F;
            this.line45.X2 = 7.500001F;
            this.line45.Y1 = 3.835999F;
            this.line45.Y2 = 4.683029F;
            // 
            // line46
            // 
            this.line46.Height = 0.6080308F;
            this.line46.Left = 6.024F;
            this.line46.LineWeight = 1F;
            this.line46.Name = "line46";
            this.line46.Top = 4.063999F;
            this.line46.Width = 9.536743E-07F;
            this.line46.X1 = 6.024F;
            this.line46.X2 = 6.024001F;
            this.line46.Y1 = 4.063999F;
            this.line46.Y2 = 4.67203F;
            // 
            // line47
            // 
            this.line47.Height = 0.000980854F;
            this.line47.Left = 0.5220016F;
            this.line47.LineWeight = 1F;
            this.line47.Name = "line47";
            this.line47.Top = 4.385999F;
            this.line47.Width = 6.977998F;
            this.line47.X1 = 0.5220016F;
            this.line47.X2 = 7.5F;
            this.line47.Y1 = 4.38698F;
            this.line47.Y2 = 4.385999F;
            // 
            // line51
            // 
            this.line51.Height = 0F;
            this.line51.Left = 1.258F;
            this.line51.LineWeight = 1F;
            this.line51.Name = "line51";
            this.line51.Top = 1.724F;
            this.line51.Width = 6.242F;
            this.line51.X1 = 1.258F;
            this.line51.X2 = 7.5F;
            this.line51.Y1 = 1.724F;
            this.line51.Y2 = 1.724F;
            // 
            // label46
            // 
            this.label46.Height = 0.2F;
            this.label46.HyperLink = null;
            this.label46.Left = 1.364F;
            this.label46.Name = "label46";
            this.label46.Style = "text-align: center";
            this.label46.Text = "7.50%";
            this.label46.Top = 1.518F;
            this.label46.Width = 0.75F;
            // 
            // line37
            // 
            this.line37.Height = 0F;
            this.line37.Left = 1.249F;
            this.line37.LineWeight = 1F;
            this.line37.Name = "line37";
            this.line37.Top = 1.934F;
            this.line37.Width = 6.251F;
            this.line37.X1 = 1.249F;
            this.line37.X2 = 7.5F;
            this.line37.Y1 = 1.934F;
            this.line37.Y2 = 1.934F;
            // 
            // line52
            // 
            this.line52.Height = 0F;
            this.line52.Left = 1.249F;
            this.line52.LineWeight = 1F;
            this.line52.Name = "line52";
            this.line52.Top = 2.134F;
            this.line52.Width = 6.251F;
            this.line52.X1 = 1.249F;
            this.line52.X2 = 7.5F;
            this.line52.Y1 = 2.134F;
            this.line52.Y2 = 2.134F;
            // 
            // line53
            // 
            this.line53.Height = 0F;
            this.line53.Left = 1.249F;
            this.line53.LineWeight = 1F;
            this.line53.Name = "line53";
            this.line53.Top = 2.334F;
            this.line53.Width = 6.251F;
            this.line53.X1 = 1.249F;
            this.line53.X2 = 7.5F;
            this.line53.Y1 = 2.334F;
            this.line53.Y2 = 2.334F;
            // 
            // fldRSA_URO3
            // 
            this.fldRSA_URO3.CanShrink = true;
            this.fldRSA_URO3.Height = 0.2F;
            this.fldRSA_URO3.Left = 0.5F;
            this.fldRSA_URO3.Name = "fldRSA_URO3";
            this.fldRSA_URO3.Text = null;
            this.fldRSA_URO3.Top = 2.736F;
            this.fldRSA_URO3.Width = 7F;
            // 
            // fldRSA_URO6
            // 
            this.fldRSA_URO6.CanShrink = true;
            this.fldRSA_URO6.Height = 0.2F;
            this.fldRSA_URO6.Left = 0.5F;
            this.fldRSA_URO6.Name = "fldRSA_URO6";
            this.fldRSA_URO6.Text = null;
            this.fldRSA_URO6.Top = 3.465F;
            this.fldRSA_URO6.Width = 7F;
            // 
            // fldRSA_URO2A
            // 
            this.fldRSA_URO2A.CanShrink = true;
            this.fldRSA_URO2A.Height = 0.2F;
            this.fldRSA_URO2A.Left = 0.5F;
            this.fldRSA_URO2A.Name = "fldRSA_URO2A";
            this.fldRSA_URO2A.Text = null;
            this.fldRSA_URO2A.Top = 0.032F;
            this.fldRSA_URO2A.Width = 7F;
            // 
            // line55
            // 
            this.line55.Height = 0.5970321F;
            this.line55.Left = 6.73F;
            this.line55.LineWeight = 1F;
            this.line55.Name = "line55";
            this.line55.Top = 4.074998F;
            this.line55.Width = 9.536743E-07F;
            this.line55.X1 = 6.73F;
            this.line55.X2 = 6.730001F;
            this.line55.Y1 = 4.074998F;
            this.line55.Y2 = 4.67203F;
            // 
            // line49
            // 
            this.line49.Height = 0.8580282F;
            this.line49.Left = 2.377001F;
            this.line49.LineWeight = 1F;
            this.line49.Name = "line49";
            this.line49.Top = 3.82497F;
            this.line49.Width = 0F;
            this.line49.X1 = 2.377001F;
            this.line49.X2 = 2.377001F;
            this.line49.Y1 = 3.82497F;
            this.line49.Y2 = 4.682998F;
            // 
            // fldRSA_URO4
            // 
            this.fldRSA_URO4.CanShrink = true;
            this.fldRSA_URO4.Height = 0.2F;
            this.fldRSA_URO4.Left = 0.5F;
            this.fldRSA_URO4.Name = "fldRSA_URO4";
            this.fldRSA_URO4.Text = null;
            this.fldRSA_URO4.Top = 3.102F;
            this.fldRSA_URO4.Width = 7F;
            // 
            // line35
            // 
            this.line35.Height = 1.649F;
            this.line35.Left = 6.497005F;
            this.line35.LineWeight = 1F;
            this.line35.Name = "line35";
            this.line35.Top = 0.9170002F;
            this.line35.Width = 0F;
            this.line35.X1 = 6.497005F;
            this.line35.X2 = 6.497005F;
            this.line35.Y1 = 0.9170002F;
            this.line35.Y2 = 2.566F;
            // 
            // line39
            // 
            this.line39.Height = 1.649F;
            this.line39.Left = 5.383001F;
            this.line39.LineWeight = 1F;
            this.line39.Name = "line39";
            this.line39.Top = 0.9170002F;
            this.line39.Width = 0F;
            this.line39.X1 = 5.383001F;
            this.line39.X2 = 5.383001F;
            this.line39.Y1 = 0.9170002F;
            this.line39.Y2 = 2.566F;
            // 
            // line42
            // 
            this.line42.Height = 1.649F;
            this.line42.Left = 4.331001F;
            this.line42.LineWeight = 1F;
            this.line42.Name = "line42";
            this.line42.Top = 0.9170002F;
            this.line42.Width = 0F;
            this.line42.X1 = 4.331001F;
            this.line42.X2 = 4.331001F;
            this.line42.Y1 = 0.9170002F;
            this.line42.Y2 = 2.566F;
            // 
            // line36
            // 
            this.line36.Height = 1.649F;
            this.line36.Left = 3.248F;
            this.line36.LineWeight = 1F;
            this.line36.Name = "line36";
            this.line36.Top = 0.9170002F;
            this.line36.Width = 0F;
            this.line36.X1 = 3.248F;
            this.line36.X2 = 3.248F;
            this.line36.Y1 = 0.9170002F;
            this.line36.Y2 = 2.566F;
            // 
            // line34
            // 
            this.line34.Height = 1.428F;
            this.line34.Left = 1.24F;
            this.line34.LineWeight = 1F;
            this.line34.Name = "line34";
            this.line34.Top = 1.138F;
            this.line34.Width = 0F;
            this.line34.X1 = 1.24F;
            this.line34.X2 = 1.24F;
            this.line34.Y1 = 1.138F;
            this.line34.Y2 = 2.566F;
            // 
            // line31
            // 
            this.line31.Height = 0.6080308F;
            this.line31.Left = 5.34F;
            this.line31.LineWeight = 1F;
            this.line31.Name = "line31";
            this.line31.Top = 4.063999F;
            this.line31.Width = 0F;
            this.line31.X1 = 5.34F;
            this.line31.X2 = 5.34F;
            this.line31.Y1 = 4.063999F;
            this.line31.Y2 = 4.67203F;
            // 
            // line50
            // 
            this.line50.Height = 0.6080313F;
            this.line50.Left = 4.564F;
            this.line50.LineWeight = 1F;
            this.line50.Name = "line50";
            this.line50.Top = 4.074998F;
            this.line50.Width = 0F;
            this.line50.X1 = 4.564F;
            this.line50.X2 = 4.564F;
            this.line50.Y1 = 4.074998F;
            this.line50.Y2 = 4.683029F;
            // 
            // line58
            // 
            this.line58.Height = 0.6080313F;
            this.line58.Left = 3.851F;
            this.line58.LineWeight = 1F;
            this.line58.Name = "line58";
            this.line58.Top = 4.074998F;
            this.line58.Width = 0F;
            this.line58.X1 = 3.851F;
            this.line58.X2 = 3.851F;
            this.line58.Y1 = 4.074998F;
            this.line58.Y2 = 4.683029F;
            // 
            // line57
            // 
            this.line57.Height = 0.6080308F;
            this.line57.Left = 3.111F;
            this.line57.LineWeight = 1F;
            this.line57.Name = "line57";
            this.line57.Top = 4.064998F;
            this.line57.Width = 0F;
            this.line57.X1 = 3.111F;
            this.line57.X2 = 3.111F;
            this.line57.Y1 = 4.064998F;
            this.line57.Y2 = 4.673029F;
            // 
            // line48
            // 
            this.line48.Height = 0.8470321F;
            this.line48.Left = 0.5100017F;
            this.line48.LineWeight = 1F;
            this.line48.Name = "line48";
            this.line48.Top = 3.824997F;
            this.line48.Width = 0F;
            this.line48.X1 = 0.5100017F;
            this.line48.X2 = 0.5100017F;
            this.line48.Y1 = 3.824997F;
            this.line48.Y2 = 4.672029F;
            // 
            // line44
            // 
            this.line44.Height = 9.536743E-07F;
            this.line44.Left = 0.522F;
            this.line44.LineWeight = 1F;
            this.line44.Name = "line44";
            this.line44.Top = 4.693F;
            this.line44.Width = 6.977999F;
            this.line44.X1 = 0.522F;
            this.line44.X2 = 7.499999F;
            this.line44.Y1 = 4.693F;
            this.line44.Y2 = 4.693001F;
            // 
            // line41
            // 
            this.line41.Height = 0F;
            this.line41.Left = 0.5000004F;
            this.line41.LineWeight = 1F;
            this.line41.Name = "line41";
            this.line41.Top = 0.3410001F;
            this.line41.Width = 7F;
            this.line41.X1 = 0.5000004F;
            this.line41.X2 = 7.5F;
            this.line41.Y1 = 0.3410001F;
            this.line41.Y2 = 0.3410001F;
            // 
            // lblAnnualIncomeRate
            // 
            this.lblAnnualIncomeRate.Angle = ((short)(900));
            this.lblAnnualIncomeRate.Height = 1.406F;
            this.lblAnnualIncomeRate.HyperLink = null;
            this.lblAnnualIncomeRate.Left = 0.5220006F;
            this.lblAnnualIncomeRate.Name = "lblAnnualIncomeRate";
            this.lblAnnualIncomeRate.Style = "text-align: center; vertical-align: top; ddo-font-vertical: none";
            this.lblAnnualIncomeRate.Text = "Annual income rate selected at inception";
            this.lblAnnualIncomeRate.Top = 1.138F;
            this.lblAnnualIncomeRate.Width = 0.718F;
            // 
            // GroupFooter31
            // 
            this.GroupFooter31.CanShrink = true;
            this.GroupFooter31.Height = 0F;
            this.GroupFooter31.Name = "GroupFooter31";
            // 
            // M1_ExplanatoryNotes
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.979F;
            this.Sections.Add(this.ghHeader);
            this.Sections.Add(this.ghLine1);
            this.Sections.Add(this.ghLine1_5);
            this.Sections.Add(this.ghLine2);
            this.Sections.Add(this.ghRSA_URO);
            this.Sections.Add(this.ghLine2_5);
            this.Sections.Add(this.ghLine3);
            this.Sections.Add(this.ghLine4);
            this.Sections.Add(this.ghLine5);
            this.Sections.Add(this.ghLine6);
            this.Sections.Add(this.ghLine7);
            this.Sections.Add(this.ghLine8);
            this.Sections.Add(this.ghLine9);
            this.Sections.Add(this.ghLine10);
            this.Sections.Add(this.ghLine11);
            this.Sections.Add(this.ghLine12);
            this.Sections.Add(this.ghLine13);
            this.Sections.Add(this.ghLine14);
            this.Sections.Add(this.ghLine15);
            this.Sections.Add(this.ghLine16);
            this.Sections.Add(this.ghLine17);
            this.Sections.Add(this.ghLine18);
            this.Sections.Add(this.ghLine19);
            this.Sections.Add(this.ghLine20);
            this.Sections.Add(this.ghLine21);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter21);
            this.Sections.Add(this.GroupFooter20);
            this.Sections.Add(this.GroupFooter19);
            this.Sections.Add(this.GroupFooter18);
            this.Sections.Add(this.GroupFooter17);
            this.Sections.Add(this.GroupFooter16);
            this.Sections.Add(this.GroupFooter15);
            this.Sections.Add(this.GroupFooter14);
            this.Sections.Add(this.GroupFooter13);
            this.Sections.Add(this.GroupFooter12);
            this.Sections.Add(this.GroupFooter11);
            this.Sections.Add(this.GroupFooter10);
            this.Sections.Add(this.GroupFooter9);
            this.Sections.Add(this.GroupFooter8);
            this.Sections.Add(this.GroupFooter7);
            this.Sections.Add(this.GroupFooter6);
            this.Sections.Add(this.GroupFooter5);
            this.Sections.Add(this.GroupFooter4);
            this.Sections.Add(this.GroupFooter3);
            this.Sections.Add(this.GroupFooter2);
            this.Sections.Add(this.GroupFooter31);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.GroupFooter30);
            this.Sections.Add(this.GroupFooter29);
            this.Sections.Add(this.gfFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
            "; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-we" +
            "ight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
            "; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.fldConversion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldOffer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldWithdrawal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNonPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldUnderwriting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnuity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFlipCover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldIncomeTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLumpSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCoverIncrease)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fld1uHivPositive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fld1uOtherInsurability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAIDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPremierCover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldDalroRelAIM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldConversion2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHospitalCare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValidQuote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldDisclaimer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCommencement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAcceptance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAuthorisedCapacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldSignature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGuardian)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label81)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label73)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtForeign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblForeign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAssetClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBonds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBonds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEquity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEquity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFundName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label83)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label82)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIncomeReduce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInvestmentPerAnnum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO2A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAnnualIncomeRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
	}
}
