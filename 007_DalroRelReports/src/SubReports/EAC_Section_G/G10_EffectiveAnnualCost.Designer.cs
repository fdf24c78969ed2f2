#region "Using directives"

using DalroRel.Reports.Model;

#endregion

namespace DalroRel.Reports.SubReports.EAC_Section_G
{
	public partial class G10_EffectiveAnnualCost : AbstractReport
	{
		#region User Report Designer generated code
		/// <summary>
		/// Builds the layout. Sections print in the order they are added, not the order they are
		/// declared, so gh9 and gh10 print above gh4, and gh15 prints above the notes in gh7.
		/// Footers are added in the reverse order of their headers so each header pairs with its
		/// footer around the detail. A header that is moved or added needs its footer moved to the
		/// mirror position. Every control that gets BeginInit must also get EndInit. Twelve
		/// sections start hidden, and they print only if Visible is set true at run time.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(G10_EffectiveAnnualCost));
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.line7 = new DataDynamics.ActiveReports.Line();
			this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
			this.Line10 = new DataDynamics.ActiveReports.Line();
			this.lblHeader = new DataDynamics.ActiveReports.Label();
			this.fldEAC = new DataDynamics.ActiveReports.TextBox();
			this.gfFooter = new DataDynamics.ActiveReports.GroupFooter();
			this.gh1 = new DataDynamics.ActiveReports.GroupHeader();
			this.picture1 = new DataDynamics.ActiveReports.Picture();
			this.gf1 = new DataDynamics.ActiveReports.GroupFooter();
			this.gh2 = new DataDynamics.ActiveReports.GroupHeader();
			this.picture2 = new DataDynamics.ActiveReports.Picture();
			this.gf2 = new DataDynamics.ActiveReports.GroupFooter();
			this.gh3 = new DataDynamics.ActiveReports.GroupHeader();
			this.picture3 = new DataDynamics.ActiveReports.Picture();
			this.gf3 = new DataDynamics.ActiveReports.GroupFooter();
			this.gh4 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldInvestCharge = new DataDynamics.ActiveReports.TextBox();
			this.fldAdviceCharge = new DataDynamics.ActiveReports.TextBox();
			this.fldAdminCharge = new DataDynamics.ActiveReports.TextBox();
			this.fldOtherCharge = new DataDynamics.ActiveReports.TextBox();
			this.line29 = new DataDynamics.ActiveReports.Line();
			this.line30 = new DataDynamics.ActiveReports.Line();
			this.line31 = new DataDynamics.ActiveReports.Line();
			this.line32 = new DataDynamics.ActiveReports.Line();
			this.line33 = new DataDynamics.ActiveReports.Line();
			this.line28 = new DataDynamics.ActiveReports.Line();
			this.gf4 = new DataDynamics.ActiveReports.GroupFooter();
			this.gh5 = new DataDynamics.ActiveReports.GroupHeader();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.label2 = new DataDynamics.ActiveReports.Label();
			this.label3 = new DataDynamics.ActiveReports.Label();
			this.label4 = new DataDynamics.ActiveReports.Label();
			this.label5 = new DataDynamics.ActiveReports.Label();
			this.label6 = new DataDynamics.ActiveReports.Label();
			this.fldYear1 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear2 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear3 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear1InvMan3yr = new DataDynamics.ActiveReports.TextBox();
			this.fldYear1Advice3yr = new DataDynamics.ActiveReports.TextBox();
			this.fldYear1Admin3yr = new DataDynamics.ActiveReports.TextBox();
			this.fldYear1Other3yr = new DataDynamics.ActiveReports.TextBox();
			this.fldYear1EAC3yr = new DataDynamics.ActiveReports.TextBox();
			this.fldYear2InvMan3yr = new DataDynamics.ActiveReports.TextBox();
			this.fldYear2Advice3yr = new DataDynamics.ActiveReports.TextBox();
			this.fldYear2Admin3yr = new DataDynamics.ActiveReports.TextBox();
			this.fldYear2Other3yr = new DataDynamics.ActiveReports.TextBox();
			this.fldYear2EAC3yr = new DataDynamics.ActiveReports.TextBox();
			this.fldYear3InvMan3yr = new DataDynamics.ActiveReports.TextBox();
			this.fldYear3Advice3yr = new DataDynamics.ActiveReports.TextBox();
			this.fldYear3Admin3yr = new DataDynamics.ActiveReports.TextBox();
			this.fldYear3Other3yr = new DataDynamics.ActiveReports.TextBox();
			this.fldYear3EAC3yr = new DataDynamics.ActiveReports.TextBox();
			this.line2 = new DataDynamics.ActiveReports.Line();
			this.line3 = new DataDynamics.ActiveReports.Line();
			this.line4 = new DataDynamics.ActiveReports.Line();
			this.line5 = new DataDynamics.ActiveReports.Line();
			this.line6 = new DataDynamics.ActiveReports.Line();
			this.line8 = new DataDynamics.ActiveReports.Line();
			this.line9 = new DataDynamics.ActiveReports.Line();
			this.line11 = new DataDynamics.ActiveReports.Line();
			this.line18 = new DataDynamics.ActiveReports.Line();
			this.line19 = new DataDynamics.ActiveReports.Line();
			this.line20 = new DataDynamics.ActiveReports.Line();
			this.line1 = new DataDynamics.ActiveReports.Line();
			this.gf5 = new DataDynamics.ActiveReports.GroupFooter();
			this.gh7 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldNotes010 = new DataDynamics.ActiveReports.TextBox();
			this.fldNotesHeader = new DataDynamics.ActiveReports.TextBox();
			this.fldNotes012 = new DataDynamics.ActiveReports.TextBox();
			this.fldNotes014 = new DataDynamics.ActiveReports.TextBox();
			this.textBox3 = new DataDynamics.ActiveReports.TextBox();
			this.textBox4 = new DataDynamics.ActiveReports.TextBox();
			this.fldNotes016 = new DataDynamics.ActiveReports.TextBox();
			this.gf7 = new DataDynamics.ActiveReports.GroupFooter();
			this.gh8 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldNotes = new DataDynamics.ActiveReports.TextBox();
			this.fldNotes020 = new DataDynamics.ActiveReports.TextBox();
			this.fldNotes021 = new DataDynamics.ActiveReports.TextBox();
			this.fldNotes022 = new DataDynamics.ActiveReports.TextBox();
			this.fldNotes023 = new DataDynamics.ActiveReports.TextBox();
			this.fldNotes024 = new DataDynamics.ActiveReports.TextBox();
			this.fldNotes025 = new DataDynamics.ActiveReports.TextBox();
			this.fldNotes026 = new DataDynamics.ActiveReports.TextBox();
			this.fldNotes027 = new DataDynamics.ActiveReports.TextBox();
			this.fldNotes023_5 = new DataDynamics.ActiveReports.TextBox();
			this.gf8 = new DataDynamics.ActiveReports.GroupFooter();
			this.gh6 = new DataDynamics.ActiveReports.GroupHeader();
			this.label7 = new DataDynamics.ActiveReports.Label();
			this.label8 = new DataDynamics.ActiveReports.Label();
			this.label9 = new DataDynamics.ActiveReports.Label();
			this.label10 = new DataDynamics.ActiveReports.Label();
			this.label11 = new DataDynamics.ActiveReports.Label();
			this.label12 = new DataDynamics.ActiveReports.Label();
			this.fldYear2_1 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear2_2 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear2_3 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear1InvMan = new DataDynamics.ActiveReports.TextBox();
			this.fldYear1Advice = new DataDynamics.ActiveReports.TextBox();
			this.fldYear1Admin = new DataDynamics.ActiveReports.TextBox();
			this.fldYear1Other = new DataDynamics.ActiveReports.TextBox();
			this.fldYear1EAC = new DataDynamics.ActiveReports.TextBox();
			this.fldYear2InvMan = new DataDynamics.ActiveReports.TextBox();
			this.fldYear2Advice = new DataDynamics.ActiveReports.TextBox();
			this.fldYear2Admin = new DataDynamics.ActiveReports.TextBox();
			this.fldYear2Other = new DataDynamics.ActiveReports.TextBox();
			this.fldYear2EAC = new DataDynamics.ActiveReports.TextBox();
			this.fldYear3InvMan = new DataDynamics.ActiveReports.TextBox();
			this.fldYear3Advice = new DataDynamics.ActiveReports.TextBox();
			this.fldYear3Admin = new DataDynamics.ActiveReports.TextBox();
			this.fldYear3Other = new DataDynamics.ActiveReports.TextBox();
			this.fldYear3EAC = new DataDynamics.ActiveReports.TextBox();
			this.fldYear2_4 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear4InvMan = new DataDynamics.ActiveReports.TextBox();
			this.fldYear4Advice = new DataDynamics.ActiveReports.TextBox();
			this.fldYear4Admin = new DataDynamics.ActiveReports.TextBox();
			this.fldYear4Other = new DataDynamics.ActiveReports.TextBox();
			this.fldYear4EAC = new DataDynamics.ActiveReports.TextBox();
			this.line12 = new DataDynamics.ActiveReports.Line();
			this.line13 = new DataDynamics.ActiveReports.Line();
			this.line14 = new DataDynamics.ActiveReports.Line();
			this.line15 = new DataDynamics.ActiveReports.Line();
			this.line16 = new DataDynamics.ActiveReports.Line();
			this.line17 = new DataDynamics.ActiveReports.Line();
			this.line21 = new DataDynamics.ActiveReports.Line();
			this.line22 = new DataDynamics.ActiveReports.Line();
			this.line23 = new DataDynamics.ActiveReports.Line();
			this.line24 = new DataDynamics.ActiveReports.Line();
			this.line25 = new DataDynamics.ActiveReports.Line();
			this.line26 = new DataDynamics.ActiveReports.Line();
			this.line27 = new DataDynamics.ActiveReports.Line();
			this.gf6 = new DataDynamics.ActiveReports.GroupFooter();
			this.gh4_5 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldReturn = new DataDynamics.ActiveReports.TextBox();
			this.gf4_5 = new DataDynamics.ActiveReports.GroupFooter();
			this.gh9 = new DataDynamics.ActiveReports.GroupHeader();
			this.picture4 = new DataDynamics.ActiveReports.Picture();
			this.gh10 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldAdviceChargeJ1 = new DataDynamics.ActiveReports.TextBox();
			this.fldOtherChargesJ1 = new DataDynamics.ActiveReports.TextBox();
			this.line36 = new DataDynamics.ActiveReports.Line();
			this.line37 = new DataDynamics.ActiveReports.Line();
			this.line34 = new DataDynamics.ActiveReports.Line();
			this.line38 = new DataDynamics.ActiveReports.Line();
			this.gf9 = new DataDynamics.ActiveReports.GroupFooter();
			this.gf10 = new DataDynamics.ActiveReports.GroupFooter();
			this.gh11 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldYear2EAC2 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear2InvMan2 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear2Advice2 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear2Other2 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear3_2 = new DataDynamics.ActiveReports.TextBox();
			this.label13 = new DataDynamics.ActiveReports.Label();
			this.label14 = new DataDynamics.ActiveReports.Label();
			this.label15 = new DataDynamics.ActiveReports.Label();
			this.label16 = new DataDynamics.ActiveReports.Label();
			this.label17 = new DataDynamics.ActiveReports.Label();
			this.label18 = new DataDynamics.ActiveReports.Label();
			this.fldYear3_1 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear1InvMan2 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear1Advice2 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear1Admin2 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear1Other2 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear1EAC2 = new DataDynamics.ActiveReports.TextBox();
			this.line39 = new DataDynamics.ActiveReports.Line();
			this.line40 = new DataDynamics.ActiveReports.Line();
			this.line41 = new DataDynamics.ActiveReports.Line();
			this.line42 = new DataDynamics.ActiveReports.Line();
			this.line43 = new DataDynamics.ActiveReports.Line();
			this.line44 = new DataDynamics.ActiveReports.Line();
			this.line45 = new DataDynamics.ActiveReports.Line();
			this.line46 = new DataDynamics.ActiveReports.Line();
			this.line47 = new DataDynamics.ActiveReports.Line();
			this.line48 = new DataDynamics.ActiveReports.Line();
			this.line49 = new DataDynamics.ActiveReports.Line();
			this.fldYear2Admin2 = new DataDynamics.ActiveReports.TextBox();
			this.gf11 = new DataDynamics.ActiveReports.GroupFooter();
			this.gh12 = new DataDynamics.ActiveReports.GroupHeader();
			this.label19 = new DataDynamics.ActiveReports.Label();
			this.label21 = new DataDynamics.ActiveReports.Label();
			this.label23 = new DataDynamics.ActiveReports.Label();
			this.label24 = new DataDynamics.ActiveReports.Label();
			this.fldYear3_1_J1 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear3_2_J1 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear3_3_J1 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear1Advice3yrJ1 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear1Other3yrJ1 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear1EAC3yrJ1 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear2Advice3yrJ1 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear2Other3yrJ1 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear2EAC3yrJ1 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear3Advice3yrJ1 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear3Other3yrJ1 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear3EAC3yrJ1 = new DataDynamics.ActiveReports.TextBox();
			this.line52 = new DataDynamics.ActiveReports.Line();
			this.line53 = new DataDynamics.ActiveReports.Line();
			this.line55 = new DataDynamics.ActiveReports.Line();
			this.line57 = new DataDynamics.ActiveReports.Line();
			this.line58 = new DataDynamics.ActiveReports.Line();
			this.line59 = new DataDynamics.ActiveReports.Line();
			this.line60 = new DataDynamics.ActiveReports.Line();
			this.line61 = new DataDynamics.ActiveReports.Line();
			this.line50 = new DataDynamics.ActiveReports.Line();
			this.line51 = new DataDynamics.ActiveReports.Line();
			this.gf12 = new DataDynamics.ActiveReports.GroupFooter();
			this.gh13 = new DataDynamics.ActiveReports.GroupHeader();
			this.label25 = new DataDynamics.ActiveReports.Label();
			this.label27 = new DataDynamics.ActiveReports.Label();
			this.fldYear4_1_J1 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear4_2_J1 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear4_3_J1 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear1Advice4yrJ1 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear2Advice4yrJ1 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear3Advice4yrJ1 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear4_4_J1 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear4Advice4yrJ1 = new DataDynamics.ActiveReports.TextBox();
			this.line70 = new DataDynamics.ActiveReports.Line();
			this.line71 = new DataDynamics.ActiveReports.Line();
			this.line72 = new DataDynamics.ActiveReports.Line();
			this.line73 = new DataDynamics.ActiveReports.Line();
			this.label20 = new DataDynamics.ActiveReports.Label();
			this.label22 = new DataDynamics.ActiveReports.Label();
			this.fldYear1Other4yrJ1 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear2Other4yrJ1 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear3Other4yrJ1 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear4Other4yrJ1 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear4EAC4yrJ1 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear3EAC4yrJ1 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear2EAC4yrJ1 = new DataDynamics.ActiveReports.TextBox();
			this.fldYear1EAC4yrJ1 = new DataDynamics.ActiveReports.TextBox();
			this.line54 = new DataDynamics.ActiveReports.Line();
			this.line56 = new DataDynamics.ActiveReports.Line();
			this.line62 = new DataDynamics.ActiveReports.Line();
			this.line63 = new DataDynamics.ActiveReports.Line();
			this.line64 = new DataDynamics.ActiveReports.Line();
			this.line65 = new DataDynamics.ActiveReports.Line();
			this.line35 = new DataDynamics.ActiveReports.Line();
			this.line66 = new DataDynamics.ActiveReports.Line();
			this.line68 = new DataDynamics.ActiveReports.Line();
			this.line69 = new DataDynamics.ActiveReports.Line();
			this.gf13 = new DataDynamics.ActiveReports.GroupFooter();
			this.gh14 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldNotesJ1_1 = new DataDynamics.ActiveReports.TextBox();
			this.fldNotesJ1_3 = new DataDynamics.ActiveReports.TextBox();
			this.fldNotesJ1_4_1 = new DataDynamics.ActiveReports.TextBox();
			this.fldNotesJ1_4_2 = new DataDynamics.ActiveReports.TextBox();
			this.fldNotesJ1_4_3 = new DataDynamics.ActiveReports.TextBox();
			this.fldNotesJ1_4_4 = new DataDynamics.ActiveReports.TextBox();
			this.fldNotesJ1_5 = new DataDynamics.ActiveReports.TextBox();
			this.gf14 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghEAC = new DataDynamics.ActiveReports.GroupHeader();
			this.label26 = new DataDynamics.ActiveReports.Label();
			this.gfEAC = new DataDynamics.ActiveReports.GroupFooter();
			this.gh15 = new DataDynamics.ActiveReports.GroupHeader();
			this.label29 = new DataDynamics.ActiveReports.Label();
			this.fldYear1Charges = new DataDynamics.ActiveReports.TextBox();
			this.line67 = new DataDynamics.ActiveReports.Line();
			this.line74 = new DataDynamics.ActiveReports.Line();
			this.line75 = new DataDynamics.ActiveReports.Line();
			this.line80 = new DataDynamics.ActiveReports.Line();
			this.line82 = new DataDynamics.ActiveReports.Line();
			this.label34 = new DataDynamics.ActiveReports.Label();
			this.gf15 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.lblHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldEAC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picture1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picture2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picture3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldInvestCharge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAdviceCharge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAdminCharge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldOtherCharge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1InvMan3yr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1Advice3yr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1Admin3yr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1Other3yr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1EAC3yr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2InvMan3yr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2Advice3yr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2Admin3yr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2Other3yr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2EAC3yr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3InvMan3yr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3Advice3yr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3Admin3yr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3Other3yr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3EAC3yr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotes010)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotesHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotes012)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotes014)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotes016)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotes020)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotes021)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotes022)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotes023)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotes024)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotes025)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotes026)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotes027)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotes023_5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1InvMan)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1Advice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1Admin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1Other)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1EAC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2InvMan)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2Advice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2Admin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2Other)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2EAC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3InvMan)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3Advice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3Admin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3Other)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3EAC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2_4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear4InvMan)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear4Advice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear4Admin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear4Other)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear4EAC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldReturn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picture4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAdviceChargeJ1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldOtherChargesJ1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2EAC2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2InvMan2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2Advice2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2Other2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1InvMan2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1Advice2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1Admin2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1Other2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1EAC2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2Admin2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3_1_J1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3_2_J1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3_3_J1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1Advice3yrJ1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1Other3yrJ1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1EAC3yrJ1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2Advice3yrJ1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2Other3yrJ1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2EAC3yrJ1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3Advice3yrJ1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3Other3yrJ1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3EAC3yrJ1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear4_1_J1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear4_2_J1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear4_3_J1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1Advice4yrJ1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2Advice4yrJ1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3Advice4yrJ1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear4_4_J1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear4Advice4yrJ1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1Other4yrJ1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2Other4yrJ1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3Other4yrJ1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear4Other4yrJ1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear4EAC4yrJ1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3EAC4yrJ1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2EAC4yrJ1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1EAC4yrJ1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotesJ1_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotesJ1_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotesJ1_4_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotesJ1_4_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotesJ1_4_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotesJ1_4_4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotesJ1_5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1Charges)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.line7});
			this.detail.Height = 0F;
			this.detail.Name = "detail";
			this.detail.Visible = false;
			// 
			// line7
			// 
			this.line7.Height = 0F;
			this.line7.Left = 0F;
			this.line7.LineWeight = 1F;
			this.line7.Name = "line7";
			this.line7.Top = 1.3F;
			this.line7.Width = 8.182F;
			this.line7.X1 = 0F;
			this.line7.X2 = 8.182F;
			this.line7.Y1 = 1.3F;
			this.line7.Y2 = 1.3F;
			// 
			// ghHeader
			// 
			this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line10,
            this.lblHeader,
            this.fldEAC});
			this.ghHeader.Height = 0.4583336F;
			this.ghHeader.Name = "ghHeader";
			// 
			// Line10
			// 
			this.Line10.Height = 0F;
			this.Line10.Left = 0F;
			this.Line10.LineWeight = 1F;
			this.Line10.Name = "Line10";
			this.Line10.Top = 0F;
			this.Line10.Width = 7.480556F;
			this.Line10.X1 = 0F;
			this.Line10.X2 = 7.480556F;
			this.Line10.Y1 = 0F;
			this.Line10.Y2 = 0F;
			// 
			// lblHeader
			// 
			this.lblHeader.Height = 0.2055556F;
			this.lblHeader.HyperLink = null;
			this.lblHeader.Left = 0F;
			this.lblHeader.Name = "lblHeader";
			this.lblHeader.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
			this.lblHeader.Text = "Intermediary\'s details";
			this.lblHeader.Top = 0.02430556F;
			this.lblHeader.Width = 7.061806F;
			// 
			// fldEAC
			// 
			this.fldEAC.CanShrink = true;
			this.fldEAC.Height = 0.1770833F;
			this.fldEAC.Left = 0.32F;
			this.fldEAC.Name = "fldEAC";
			this.fldEAC.Style = "vertical-align: middle";
			this.fldEAC.Text = "<Unknown>";
			this.fldEAC.Top = 0.25F;
			this.fldEAC.Width = 7.161001F;
			// 
			// gfFooter
			// 
			this.gfFooter.Height = 0.125F;
			this.gfFooter.Name = "gfFooter";
			this.gfFooter.Visible = false;
			// 
			// gh1
			// 
			this.gh1.CanShrink = true;
			this.gh1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.picture1});
			this.gh1.Height = 1.260333F;
			this.gh1.Name = "gh1";
			this.gh1.Visible = false;
			// 
			// picture1
			// 
			this.picture1.Height = 1.208F;
			this.picture1.HyperLink = null;
			this.picture1.ImageData = ((System.IO.Stream)(resources.GetObject("picture1.ImageData")));
			this.picture1.Left = 0.32F;
			this.picture1.Name = "picture1";
			this.picture1.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
			this.picture1.Top = 0F;
			this.picture1.Width = 7.161F;
			// 
			// gf1
			// 
			this.gf1.Height = 0F;
			this.gf1.Name = "gf1";
			this.gf1.Visible = false;
			// 
			// gh2
			// 
			this.gh2.CanShrink = true;
			this.gh2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.picture2});
			this.gh2.Height = 1.302F;
			this.gh2.Name = "gh2";
			this.gh2.Visible = false;
			// 
			// picture2
			// 
			this.picture2.Height = 1.208F;
			this.picture2.HyperLink = null;
			this.picture2.ImageData = ((System.IO.Stream)(resources.GetObject("picture2.ImageData")));
			this.picture2.Left = 0.32F;
			this.picture2.Name = "picture2";
			this.picture2.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
			this.picture2.Top = 0F;
			this.picture2.Width = 7.161F;
			// 
			// gf2
			// 
			this.gf2.Height = 0F;
			this.gf2.Name = "gf2";
			this.gf2.Visible = false;
			// 
			// gh3
			// 
			this.gh3.CanShrink = true;
			this.gh3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.picture3});
			this.gh3.Height = 1.30175F;
			this.gh3.Name = "gh3";
			this.gh3.Visible = false;
			// 
			// picture3
			// 
			this.picture3.Height = 1.208F;
			this.picture3.HyperLink = null;
			this.picture3.ImageData = ((System.IO.Stream)(resources.GetObject("picture3.ImageData")));
			this.picture3.Left = 0.32F;
			this.picture3.Name = "picture3";
			this.picture3.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
			this.picture3.Top = 0F;
			this.picture3.Width = 7.161F;
			// 
			// gf3
			// 
			this.gf3.Height = 0F;
			this.gf3.Name = "gf3";
			this.gf3.Visible = false;
			// 
			// gh4
			// 
			this.gh4.CanShrink = true;
			this.gh4.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldInvestCharge,
            this.fldAdviceCharge,
            this.fldAdminCharge,
            this.fldOtherCharge,
            this.line29,
            this.line30,
            this.line31,
            this.line32,
            this.line33,
            this.line28});
			this.gh4.Height = 0.9358612F;
			this.gh4.Name = "gh4";
			// 
			// fldInvestCharge
			// 
			this.fldInvestCharge.CanShrink = true;
			this.fldInvestCharge.Height = 0.8360001F;
			this.fldInvestCharge.Left = 0.39F;
			this.fldInvestCharge.Name = "fldInvestCharge";
			this.fldInvestCharge.Style = "vertical-align: top";
			this.fldInvestCharge.Text = "This charge compensates the investment managers for their skills to choose  and " +
    "manage suitable investment portfolios for your money. ";
			this.fldInvestCharge.Top = 0.02F;
			this.fldInvestCharge.Width = 1.813F;
			// 
			// fldAdviceCharge
			// 
			this.fldAdviceCharge.CanShrink = true;
			this.fldAdviceCharge.Height = 0.826F;
			this.fldAdviceCharge.Left = 2.323F;
			this.fldAdviceCharge.Name = "fldAdviceCharge";
			this.fldAdviceCharge.Style = "vertical-align: top";
			this.fldAdviceCharge.Text = "This charge pays your financial adviser for their help with your financial planni" +
    "ng and ongoing financial advice.";
			this.fldAdviceCharge.Top = 0.02F;
			this.fldAdviceCharge.Width = 1.613F;
			// 
			// fldAdminCharge
			// 
			this.fldAdminCharge.CanShrink = true;
			this.fldAdminCharge.Height = 0.8360001F;
			this.fldAdminCharge.Left = 4.006F;
			this.fldAdminCharge.Name = "fldAdminCharge";
			this.fldAdminCharge.Style = "vertical-align: top";
			this.fldAdminCharge.Text = "This charge is for us to administer your policy and allows for the discount indic" +
    "ated under the “Premium Details” section.";
			this.fldAdminCharge.Top = 0.02F;
			this.fldAdminCharge.Width = 1.583F;
			// 
			// fldOtherCharge
			// 
			this.fldOtherCharge.CanShrink = true;
			this.fldOtherCharge.Height = 0.826F;
			this.fldOtherCharge.Left = 5.678F;
			this.fldOtherCharge.Name = "fldOtherCharge";
			this.fldOtherCharge.Style = "vertical-align: top";
			this.fldOtherCharge.Text = "<Unknown>";
			this.fldOtherCharge.Top = 0.02F;
			this.fldOtherCharge.Width = 1.793F;
			// 
			// line29
			// 
			this.line29.Height = 0.906F;
			this.line29.Left = 0.31F;
			this.line29.LineWeight = 1F;
			this.line29.Name = "line29";
			this.line29.Top = 0F;
			this.line29.Width = 0F;
			this.line29.X1 = 0.31F;
			this.line29.X2 = 0.31F;
			this.line29.Y1 = 0F;
			this.line29.Y2 = 0.906F;
			// 
			// line30
			// 
			this.line30.Height = 0.85F;
			this.line30.Left = 2.253F;
			this.line30.LineWeight = 1F;
			this.line30.Name = "line30";
			this.line30.Top = 0F;
			this.line30.Width = 0F;
			this.line30.X1 = 2.253F;
			this.line30.X2 = 2.253F;
			this.line30.Y1 = 0F;
			this.line30.Y2 = 0.85F;
			// 
			// line31
			// 
			this.line31.Height = 0.85F;
			this.line31.Left = 3.946F;
			this.line31.LineWeight = 1F;
			this.line31.Name = "line31";
			this.line31.Top = 0F;
			this.line31.Width = 0F;
			this.line31.X1 = 3.946F;
			this.line31.X2 = 3.946F;
			this.line31.Y1 = 0F;
			this.line31.Y2 = 0.85F;
			// 
			// line32
			// 
			this.line32.Height = 0.85F;
			this.line32.Left = 5.619F;
			this.line32.LineWeight = 1F;
			this.line32.Name = "line32";
			this.line32.Top = 0F;
			this.line32.Width = 0F;
			this.line32.X1 = 5.619F;
			this.line32.X2 = 5.619F;
			this.line32.Y1 = 0F;
			this.line32.Y2 = 0.85F;
			// 
			// line33
			// 
			this.line33.Height = 0.906F;
			this.line33.Left = 7.487F;
			this.line33.LineWeight = 1F;
			this.line33.Name = "line33";
			this.line33.Top = 0F;
			this.line33.Width = 0.004000187F;
			this.line33.X1 = 7.491F;
			this.line33.X2 = 7.487F;
			this.line33.Y1 = 0F;
			this.line33.Y2 = 0.906F;
			// 
			// line28
			// 
			this.line28.Height = 0F;
			this.line28.Left = 0.31F;
			this.line28.LineWeight = 1F;
			this.line28.Name = "line28";
			this.line28.Top = 0.906F;
			this.line28.Width = 7.170999F;
			this.line28.X1 = 0.31F;
			this.line28.X2 = 7.480999F;
			this.line28.Y1 = 0.906F;
			this.line28.Y2 = 0.906F;
			// 
			// gf4
			// 
			this.gf4.Height = 0F;
			this.gf4.Name = "gf4";
			this.gf4.Visible = false;
			// 
			// gh5
			// 
			this.gh5.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label1,
            this.label2,
            this.label3,
            this.label4,
            this.label5,
            this.label6,
            this.fldYear1,
            this.fldYear2,
            this.fldYear3,
            this.fldYear1InvMan3yr,
            this.fldYear1Advice3yr,
            this.fldYear1Admin3yr,
            this.fldYear1Other3yr,
            this.fldYear1EAC3yr,
            this.fldYear2InvMan3yr,
            this.fldYear2Advice3yr,
            this.fldYear2Admin3yr,
            this.fldYear2Other3yr,
            this.fldYear2EAC3yr,
            this.fldYear3InvMan3yr,
            this.fldYear3Advice3yr,
            this.fldYear3Admin3yr,
            this.fldYear3Other3yr,
            this.fldYear3EAC3yr,
            this.line2,
            this.line3,
            this.line4,
            this.line5,
            this.line6,
            this.line8,
            this.line9,
            this.line11,
            this.line18,
            this.line19,
            this.line20,
            this.line1});
			this.gh5.Height = 1.53125F;
			this.gh5.Name = "gh5";
			this.gh5.Visible = false;
			// 
			// label1
			// 
			this.label1.Height = 0.37F;
			this.label1.HyperLink = null;
			this.label1.Left = 0.32F;
			this.label1.Name = "label1";
			this.label1.Style = "background-color: inactivecaption; font-weight: bold";
			this.label1.Text = "   CHARGES";
			this.label1.Top = 0.08000001F;
			this.label1.Width = 1.733F;
			// 
			// label2
			// 
			this.label2.Height = 0.2F;
			this.label2.HyperLink = null;
			this.label2.Left = 0.39F;
			this.label2.Name = "label2";
			this.label2.Style = "";
			this.label2.Text = " Investment Management";
			this.label2.Top = 0.4479999F;
			this.label2.Width = 1.613F;
			// 
			// label3
			// 
			this.label3.Height = 0.2F;
			this.label3.HyperLink = null;
			this.label3.Left = 0.39F;
			this.label3.Name = "label3";
			this.label3.Style = "";
			this.label3.Text = " Advice";
			this.label3.Top = 0.6479999F;
			this.label3.Width = 1.613F;
			// 
			// label4
			// 
			this.label4.Height = 0.2F;
			this.label4.HyperLink = null;
			this.label4.Left = 0.39F;
			this.label4.Name = "label4";
			this.label4.Style = "";
			this.label4.Text = " Administration";
			this.label4.Top = 0.8379999F;
			this.label4.Width = 1.613F;
			// 
			// label5
			// 
			this.label5.Height = 0.2F;
			this.label5.HyperLink = null;
			this.label5.Left = 0.39F;
			this.label5.Name = "label5";
			this.label5.Style = "";
			this.label5.Text = " Other";
			this.label5.Top = 1.038F;
			this.label5.Width = 1.613F;
			// 
			// label6
			// 
			this.label6.Height = 0.2F;
			this.label6.HyperLink = null;
			this.label6.Left = 0.32F;
			this.label6.Name = "label6";
			this.label6.Style = "background-color: LightSteelBlue; font-weight: bold";
			this.label6.Text = "   Effective Annual Cost";
			this.label6.Top = 1.238F;
			this.label6.Width = 1.733F;
			// 
			// fldYear1
			// 
			this.fldYear1.Height = 0.37F;
			this.fldYear1.Left = 2.053F;
			this.fldYear1.Name = "fldYear1";
			this.fldYear1.Style = "background-color: inactivecaption; font-weight: bold; text-align: center";
			this.fldYear1.Text = "1 YEAR";
			this.fldYear1.Top = 0.08000001F;
			this.fldYear1.Width = 1.683F;
			// 
			// fldYear2
			// 
			this.fldYear2.Height = 0.37F;
			this.fldYear2.Left = 3.736F;
			this.fldYear2.Name = "fldYear2";
			this.fldYear2.Style = "background-color: inactivecaption; font-weight: bold; text-align: center";
			this.fldYear2.Text = "2 YEARS";
			this.fldYear2.Top = 0.08000001F;
			this.fldYear2.Width = 1.813F;
			// 
			// fldYear3
			// 
			this.fldYear3.Height = 0.37F;
			this.fldYear3.Left = 5.549F;
			this.fldYear3.Name = "fldYear3";
			this.fldYear3.Style = "background-color: inactivecaption; font-weight: bold; text-align: center";
			this.fldYear3.Text = "TERM TO MATURITY\r\n3 YEARS";
			this.fldYear3.Top = 0.08000001F;
			this.fldYear3.Width = 1.843F;
			// 
			// fldYear1InvMan3yr
			// 
			this.fldYear1InvMan3yr.Height = 0.2F;
			this.fldYear1InvMan3yr.Left = 2.053F;
			this.fldYear1InvMan3yr.Name = "fldYear1InvMan3yr";
			this.fldYear1InvMan3yr.Style = "text-align: center";
			this.fldYear1InvMan3yr.Text = "<unknown>";
			this.fldYear1InvMan3yr.Top = 0.4479999F;
			this.fldYear1InvMan3yr.Width = 1.683F;
			// 
			// fldYear1Advice3yr
			// 
			this.fldYear1Advice3yr.Height = 0.2F;
			this.fldYear1Advice3yr.Left = 2.053F;
			this.fldYear1Advice3yr.Name = "fldYear1Advice3yr";
			this.fldYear1Advice3yr.Style = "text-align: center";
			this.fldYear1Advice3yr.Text = "<unknown>";
			this.fldYear1Advice3yr.Top = 0.6479999F;
			this.fldYear1Advice3yr.Width = 1.683F;
			// 
			// fldYear1Admin3yr
			// 
			this.fldYear1Admin3yr.Height = 0.2F;
			this.fldYear1Admin3yr.Left = 2.053F;
			this.fldYear1Admin3yr.Name = "fldYear1Admin3yr";
			this.fldYear1Admin3yr.Style = "text-align: center";
			this.fldYear1Admin3yr.Text = "<unknown>";
			this.fldYear1Admin3yr.Top = 0.8379999F;
			this.fldYear1Admin3yr.Width = 1.683F;
			// 
			// fldYear1Other3yr
			// 
			this.fldYear1Other3yr.Height = 0.2F;
			this.fldYear1Other3yr.Left = 2.053F;
			this.fldYear1Other3yr.Name = "fldYear1Other3yr";
			this.fldYear1Other3yr.Style = "text-align: center";
			this.fldYear1Other3yr.Text = "<unknown>";
			this.fldYear1Other3yr.Top = 1.038F;
			this.fldYear1Other3yr.Width = 1.683F;
			// 
			// fldYear1EAC3yr
			// 
			this.fldYear1EAC3yr.Height = 0.2F;
			this.fldYear1EAC3yr.Left = 2.053F;
			this.fldYear1EAC3yr.Name = "fldYear1EAC3yr";
			this.fldYear1EAC3yr.Style = "background-color: LightSteelBlue; font-weight: bold; text-align: center";
			this.fldYear1EAC3yr.Text = "<unknown>";
			this.fldYear1EAC3yr.Top = 1.238F;
			this.fldYear1EAC3yr.Width = 1.683F;
			// 
			// fldYear2InvMan3yr
			// 
			this.fldYear2InvMan3yr.Height = 0.2F;
			this.fldYear2InvMan3yr.Left = 3.736F;
			this.fldYear2InvMan3yr.Name = "fldYear2InvMan3yr";
			this.fldYear2InvMan3yr.Style = "text-align: center";
			this.fldYear2InvMan3yr.Text = "<unknown>";
			this.fldYear2InvMan3yr.Top = 0.4479999F;
			this.fldYear2InvMan3yr.Width = 1.813F;
			// 
			// fldYear2Advice3yr
			// 
			this.fldYear2Advice3yr.Height = 0.2F;
			this.fldYear2Advice3yr.Left = 3.736F;
			this.fldYear2Advice3yr.Name = "fldYear2Advice3yr";
			this.fldYear2Advice3yr.Style = "text-align: center";
			this.fldYear2Advice3yr.Text = "<unknown>";
			this.fldYear2Advice3yr.Top = 0.6479999F;
			this.fldYear2Advice3yr.Width = 1.813F;
			// 
			// fldYear2Admin3yr
			// 
			this.fldYear2Admin3yr.Height = 0.2F;
			this.fldYear2Admin3yr.Left = 3.736F;
			this.fldYear2Admin3yr.Name = "fldYear2Admin3yr";
			this.fldYear2Admin3yr.Style = "text-align: center";
			this.fldYear2Admin3yr.Text = "<unknown>";
			this.fldYear2Admin3yr.Top = 0.8379999F;
			this.fldYear2Admin3yr.Width = 1.813F;
			// 
			// fldYear2Other3yr
			// 
			this.fldYear2Other3yr.Height = 0.2F;
			this.fldYear2Other3yr.Left = 3.736F;
			this.fldYear2Other3yr.Name = "fldYear2Other3yr";
			this.fldYear2Other3yr.Style = "text-align: center";
			this.fldYear2Other3yr.Text = "<unknown>";
			this.fldYear2Other3yr.Top = 1.038F;
			this.fldYear2Other3yr.Width = 1.813F;
			// 
			// fldYear2EAC3yr
			// 
			this.fldYear2EAC3yr.Height = 0.2F;
			this.fldYear2EAC3yr.Left = 3.746F;
			this.fldYear2EAC3yr.Name = "fldYear2EAC3yr";
			this.fldYear2EAC3yr.Style = "background-color: LightSteelBlue; font-weight: bold; text-align: center";
			this.fldYear2EAC3yr.Text = "<unknown>";
			this.fldYear2EAC3yr.Top = 1.238F;
			this.fldYear2EAC3yr.Width = 1.803F;
			// 
			// fldYear3InvMan3yr
			// 
			this.fldYear3InvMan3yr.Height = 0.2F;
			this.fldYear3InvMan3yr.Left = 5.549F;
			this.fldYear3InvMan3yr.Name = "fldYear3InvMan3yr";
			this.fldYear3InvMan3yr.Style = "text-align: center";
			this.fldYear3InvMan3yr.Text = "<unknown>";
			this.fldYear3InvMan3yr.Top = 0.4479999F;
			this.fldYear3InvMan3yr.Width = 1.843F;
			// 
			// fldYear3Advice3yr
			// 
			this.fldYear3Advice3yr.Height = 0.2F;
			this.fldYear3Advice3yr.Left = 5.549F;
			this.fldYear3Advice3yr.Name = "fldYear3Advice3yr";
			this.fldYear3Advice3yr.Style = "text-align: center";
			this.fldYear3Advice3yr.Text = "<unknown>";
			this.fldYear3Advice3yr.Top = 0.6479999F;
			this.fldYear3Advice3yr.Width = 1.843F;
			// 
			// fldYear3Admin3yr
			// 
			this.fldYear3Admin3yr.Height = 0.2F;
			this.fldYear3Admin3yr.Left = 5.549F;
			this.fldYear3Admin3yr.Name = "fldYear3Admin3yr";
			this.fldYear3Admin3yr.Style = "text-align: center";
			this.fldYear3Admin3yr.Text = "<unknown>";
			this.fldYear3Admin3yr.Top = 0.8379999F;
			this.fldYear3Admin3yr.Width = 1.843F;
			// 
			// fldYear3Other3yr
			// 
			this.fldYear3Other3yr.Height = 0.2F;
			this.fldYear3Other3yr.Left = 5.549F;
			this.fldYear3Other3yr.Name = "fldYear3Other3yr";
			this.fldYear3Other3yr.Style = "text-align: center";
			this.fldYear3Other3yr.Text = "<unknown>";
			this.fldYear3Other3yr.Top = 1.038F;
			this.fldYear3Other3yr.Width = 1.843F;
			// 
			// fldYear3EAC3yr
			// 
			this.fldYear3EAC3yr.Height = 0.2F;
			this.fldYear3EAC3yr.Left = 5.558F;
			this.fldYear3EAC3yr.Name = "fldYear3EAC3yr";
			this.fldYear3EAC3yr.Style = "background-color: LightSteelBlue; font-weight: bold; text-align: center";
			this.fldYear3EAC3yr.Text = "<unknown>";
			this.fldYear3EAC3yr.Top = 1.238F;
			this.fldYear3EAC3yr.Width = 1.824F;
			// 
			// line2
			// 
			this.line2.Height = 0F;
			this.line2.Left = 0.32F;
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.Top = 0.4479999F;
			this.line2.Width = 7.072F;
			this.line2.X1 = 0.32F;
			this.line2.X2 = 7.392F;
			this.line2.Y1 = 0.4479999F;
			this.line2.Y2 = 0.4479999F;
			// 
			// line3
			// 
			this.line3.Height = 0F;
			this.line3.Left = 0.32F;
			this.line3.LineWeight = 1F;
			this.line3.Name = "line3";
			this.line3.Top = 0.6479999F;
			this.line3.Width = 7.072F;
			this.line3.X1 = 0.32F;
			this.line3.X2 = 7.392F;
			this.line3.Y1 = 0.6479999F;
			this.line3.Y2 = 0.6479999F;
			// 
			// line4
			// 
			this.line4.Height = 0F;
			this.line4.Left = 0.32F;
			this.line4.LineWeight = 1F;
			this.line4.Name = "line4";
			this.line4.Top = 0.8379999F;
			this.line4.Width = 7.072F;
			this.line4.X1 = 0.32F;
			this.line4.X2 = 7.392F;
			this.line4.Y1 = 0.8379999F;
			this.line4.Y2 = 0.8379999F;
			// 
			// line5
			// 
			this.line5.Height = 0F;
			this.line5.Left = 0.32F;
			this.line5.LineWeight = 1F;
			this.line5.Name = "line5";
			this.line5.Top = 1.038F;
			this.line5.Width = 7.072F;
			this.line5.X1 = 0.32F;
			this.line5.X2 = 7.392F;
			this.line5.Y1 = 1.038F;
			this.line5.Y2 = 1.038F;
			// 
			// line6
			// 
			this.line6.Height = 0F;
			this.line6.Left = 0.32F;
			this.line6.LineWeight = 1F;
			this.line6.Name = "line6";
			this.line6.Top = 1.238F;
			this.line6.Width = 7.072F;
			this.line6.X1 = 0.32F;
			this.line6.X2 = 7.392F;
			this.line6.Y1 = 1.238F;
			this.line6.Y2 = 1.238F;
			// 
			// line8
			// 
			this.line8.Height = 0F;
			this.line8.Left = 0.32F;
			this.line8.LineWeight = 1F;
			this.line8.Name = "line8";
			this.line8.Top = 1.438F;
			this.line8.Width = 7.072F;
			this.line8.X1 = 0.32F;
			this.line8.X2 = 7.392F;
			this.line8.Y1 = 1.438F;
			this.line8.Y2 = 1.438F;
			// 
			// line9
			// 
			this.line9.Height = 1.36825F;
			this.line9.Left = 0.32F;
			this.line9.LineWeight = 1F;
			this.line9.Name = "line9";
			this.line9.Top = 0.07000002F;
			this.line9.Width = 0F;
			this.line9.X1 = 0.32F;
			this.line9.X2 = 0.32F;
			this.line9.Y1 = 0.07000002F;
			this.line9.Y2 = 1.43825F;
			// 
			// line11
			// 
			this.line11.Height = 1.36825F;
			this.line11.Left = 7.392F;
			this.line11.LineWeight = 1F;
			this.line11.Name = "line11";
			this.line11.Top = 0.07000002F;
			this.line11.Width = 0F;
			this.line11.X1 = 7.392F;
			this.line11.X2 = 7.392F;
			this.line11.Y1 = 0.07000002F;
			this.line11.Y2 = 1.43825F;
			// 
			// line18
			// 
			this.line18.Height = 1.36825F;
			this.line18.Left = 2.053F;
			this.line18.LineWeight = 1F;
			this.line18.Name = "line18";
			this.line18.Top = 0.07000002F;
			this.line18.Width = 0F;
			this.line18.X1 = 2.053F;
			this.line18.X2 = 2.053F;
			this.line18.Y1 = 0.07000002F;
			this.line18.Y2 = 1.43825F;
			// 
			// line19
			// 
			this.line19.Height = 1.36825F;
			this.line19.Left = 3.736F;
			this.line19.LineWeight = 1F;
			this.line19.Name = "line19";
			this.line19.Top = 0.07000002F;
			this.line19.Width = 0F;
			this.line19.X1 = 3.736F;
			this.line19.X2 = 3.736F;
			this.line19.Y1 = 0.07000002F;
			this.line19.Y2 = 1.43825F;
			// 
			// line20
			// 
			this.line20.Height = 1.36825F;
			this.line20.Left = 5.549F;
			this.line20.LineWeight = 1F;
			this.line20.Name = "line20";
			this.line20.Top = 0.07000002F;
			this.line20.Width = 0F;
			this.line20.X1 = 5.549F;
			this.line20.X2 = 5.549F;
			this.line20.Y1 = 0.07000002F;
			this.line20.Y2 = 1.43825F;
			// 
			// line1
			// 
			this.line1.Height = 0F;
			this.line1.Left = 0.32F;
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.Top = 0.07000002F;
			this.line1.Width = 7.072F;
			this.line1.X1 = 0.32F;
			this.line1.X2 = 7.392F;
			this.line1.Y1 = 0.07000002F;
			this.line1.Y2 = 0.07000002F;
			// 
			// gf5
			// 
			this.gf5.Height = 0F;
			this.gf5.Name = "gf5";
			this.gf5.Visible = false;
			// 
			// gh7
			// 
			this.gh7.CanShrink = true;
			this.gh7.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldNotes010,
            this.fldNotesHeader,
            this.fldNotes012,
            this.fldNotes014,
            this.textBox3,
            this.textBox4,
            this.fldNotes016});
			this.gh7.Height = 1.072917F;
			this.gh7.Name = "gh7";
			// 
			// fldNotes010
			// 
			this.fldNotes010.CanShrink = true;
			this.fldNotes010.Height = 0.1770833F;
			this.fldNotes010.Left = 0.32F;
			this.fldNotes010.Name = "fldNotes010";
			this.fldNotes010.Style = "vertical-align: middle";
			this.fldNotes010.Text = null;
			this.fldNotes010.Top = 0.227F;
			this.fldNotes010.Width = 7.161001F;
			// 
			// fldNotesHeader
			// 
			this.fldNotesHeader.CanShrink = true;
			this.fldNotesHeader.Height = 0.1770833F;
			this.fldNotesHeader.Left = 0.32F;
			this.fldNotesHeader.Name = "fldNotesHeader";
			this.fldNotesHeader.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: none; vertical-align: mid" +
    "dle; ddo-char-set: 0";
			this.fldNotesHeader.Text = null;
			this.fldNotesHeader.Top = 0F;
			this.fldNotesHeader.Width = 7.161001F;
			// 
			// fldNotes012
			// 
			this.fldNotes012.CanShrink = true;
			this.fldNotes012.Height = 0.1770833F;
			this.fldNotes012.Left = 0.499F;
			this.fldNotes012.Name = "fldNotes012";
			this.fldNotes012.Style = "vertical-align: middle";
			this.fldNotes012.Text = null;
			this.fldNotes012.Top = 0.414F;
			this.fldNotes012.Width = 6.982F;
			// 
			// fldNotes014
			// 
			this.fldNotes014.CanShrink = true;
			this.fldNotes014.Height = 0.1770833F;
			this.fldNotes014.Left = 0.499F;
			this.fldNotes014.Name = "fldNotes014";
			this.fldNotes014.Style = "vertical-align: middle";
			this.fldNotes014.Text = null;
			this.fldNotes014.Top = 0.601F;
			this.fldNotes014.Width = 6.982F;
			// 
			// textBox3
			// 
			this.textBox3.CanShrink = true;
			this.textBox3.Height = 0.1770833F;
			this.textBox3.Left = 0.32F;
			this.textBox3.Name = "textBox3";
			this.textBox3.Style = "vertical-align: middle";
			this.textBox3.Text = "-";
			this.textBox3.Top = 0.414F;
			this.textBox3.Width = 0.179F;
			// 
			// textBox4
			// 
			this.textBox4.CanShrink = true;
			this.textBox4.Height = 0.1770833F;
			this.textBox4.Left = 0.32F;
			this.textBox4.Name = "textBox4";
			this.textBox4.Style = "vertical-align: middle";
			this.textBox4.Text = "-";
			this.textBox4.Top = 0.601F;
			this.textBox4.Width = 0.179F;
			// 
			// fldNotes016
			// 
			this.fldNotes016.CanShrink = true;
			this.fldNotes016.Height = 0.1770833F;
			this.fldNotes016.Left = 0.32F;
			this.fldNotes016.Name = "fldNotes016";
			this.fldNotes016.Style = "vertical-align: middle";
			this.fldNotes016.Text = null;
			this.fldNotes016.Top = 0.788F;
			this.fldNotes016.Width = 7.161F;
			// 
			// gf7
			// 
			this.gf7.Height = 0F;
			this.gf7.Name = "gf7";
			this.gf7.Visible = false;
			// 
			// gh8
			// 
			this.gh8.CanShrink = true;
			this.gh8.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldNotes,
            this.fldNotes020,
            this.fldNotes021,
            this.fldNotes022,
            this.fldNotes023,
            this.fldNotes024,
            this.fldNotes025,
            this.fldNotes026,
            this.fldNotes027,
            this.fldNotes023_5});
			this.gh8.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.gh8.Height = 1.732083F;
			this.gh8.Name = "gh8";
			// 
			// fldNotes
			// 
			this.fldNotes.CanShrink = true;
			this.fldNotes.Height = 0.1770833F;
			this.fldNotes.Left = 0.32F;
			this.fldNotes.Name = "fldNotes";
			this.fldNotes.Style = "font-size: 9.75pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
			this.fldNotes.Top = 0.04F;
			this.fldNotes.Width = 7.161001F;
			// 
			// fldNotes020
			// 
			this.fldNotes020.CanShrink = true;
			this.fldNotes020.Height = 0.1770833F;
			this.fldNotes020.Left = 0.32F;
			this.fldNotes020.Name = "fldNotes020";
			this.fldNotes020.Style = "vertical-align: middle";
			this.fldNotes020.Text = null;
			this.fldNotes020.Top = 0.27F;
			this.fldNotes020.Width = 7.161001F;
			// 
			// fldNotes021
			// 
			this.fldNotes021.CanShrink = true;
			this.fldNotes021.Height = 0.177F;
			this.fldNotes021.Left = 0.32F;
			this.fldNotes021.Name = "fldNotes021";
			this.fldNotes021.Style = "vertical-align: middle";
			this.fldNotes021.Text = null;
			this.fldNotes021.Top = 0.5000001F;
			this.fldNotes021.Width = 7.161F;
			// 
			// fldNotes022
			// 
			this.fldNotes022.CanGrow = false;
			this.fldNotes022.CanShrink = true;
			this.fldNotes022.Height = 0.177F;
			this.fldNotes022.Left = 0.32F;
			this.fldNotes022.MultiLine = false;
			this.fldNotes022.Name = "fldNotes022";
			this.fldNotes022.Style = "font-size: 9.75pt; font-weight: bold; text-justify: auto; vertical-align: middle" +
    "; white-space: nowrap; ddo-char-set: 0";
			this.fldNotes022.Text = null;
			this.fldNotes022.Top = 0.7270001F;
			this.fldNotes022.Width = 1.8F;
			// 
			// fldNotes023
			// 
			this.fldNotes023.CanShrink = true;
			this.fldNotes023.Height = 0.177F;
			this.fldNotes023.Left = 2.09F;
			this.fldNotes023.MultiLine = false;
			this.fldNotes023.Name = "fldNotes023";
			this.fldNotes023.Style = "vertical-align: middle; white-space: nowrap";
			this.fldNotes023.Text = null;
			this.fldNotes023.Top = 0.7270001F;
			this.fldNotes023.Width = 5.381F;
			// 
			// fldNotes024
			// 
			this.fldNotes024.CanGrow = false;
			this.fldNotes024.CanShrink = true;
			this.fldNotes024.Height = 0.177F;
			this.fldNotes024.Left = 0.32F;
			this.fldNotes024.MultiLine = false;
			this.fldNotes024.Name = "fldNotes024";
			this.fldNotes024.Style = "font-size: 9.75pt; font-weight: bold; vertical-align: middle; ddo-char-set: 0";
			this.fldNotes024.Text = null;
			this.fldNotes024.Top = 1.101F;
			this.fldNotes024.Width = 0.962F;
			// 
			// fldNotes025
			// 
			this.fldNotes025.CanShrink = true;
			this.fldNotes025.Height = 0.177F;
			this.fldNotes025.Left = 1.302F;
			this.fldNotes025.Name = "fldNotes025";
			this.fldNotes025.Style = "vertical-align: middle";
			this.fldNotes025.Text = null;
			this.fldNotes025.Top = 1.101F;
			this.fldNotes025.Width = 6.169F;
			// 
			// fldNotes026
			// 
			this.fldNotes026.CanShrink = true;
			this.fldNotes026.Height = 0.177F;
			this.fldNotes026.Left = 0.31F;
			this.fldNotes026.Name = "fldNotes026";
			this.fldNotes026.Style = "vertical-align: middle";
			this.fldNotes026.Text = null;
			this.fldNotes026.Top = 1.278F;
			this.fldNotes026.Width = 7.161F;
			// 
			// fldNotes027
			// 
			this.fldNotes027.CanShrink = true;
			this.fldNotes027.Height = 0.177F;
			this.fldNotes027.Left = 0.32F;
			this.fldNotes027.Name = "fldNotes027";
			this.fldNotes027.Style = "vertical-align: middle";
			this.fldNotes027.Text = null;
			this.fldNotes027.Top = 1.518F;
			this.fldNotes027.Width = 7.161F;
			// 
			// fldNotes023_5
			// 
			this.fldNotes023_5.CanShrink = true;
			this.fldNotes023_5.Height = 0.177F;
			this.fldNotes023_5.Left = 0.6340002F;
			this.fldNotes023_5.MultiLine = false;
			this.fldNotes023_5.Name = "fldNotes023_5";
			this.fldNotes023_5.Style = "vertical-align: middle; white-space: inherit";
			this.fldNotes023_5.Text = null;
			this.fldNotes023_5.Top = 0.8840003F;
			this.fldNotes023_5.Width = 6.847F;
			// 
			// gf8
			// 
			this.gf8.Height = 0F;
			this.gf8.Name = "gf8";
			this.gf8.Visible = false;
			// 
			// gh6
			// 
			this.gh6.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label7,
            this.label8,
            this.label9,
            this.label10,
            this.label11,
            this.label12,
            this.fldYear2_1,
            this.fldYear2_2,
            this.fldYear2_3,
            this.fldYear1InvMan,
            this.fldYear1Advice,
            this.fldYear1Admin,
            this.fldYear1Other,
            this.fldYear1EAC,
            this.fldYear2InvMan,
            this.fldYear2Advice,
            this.fldYear2Admin,
            this.fldYear2Other,
            this.fldYear2EAC,
            this.fldYear3InvMan,
            this.fldYear3Advice,
            this.fldYear3Admin,
            this.fldYear3Other,
            this.fldYear3EAC,
            this.fldYear2_4,
            this.fldYear4InvMan,
            this.fldYear4Advice,
            this.fldYear4Admin,
            this.fldYear4Other,
            this.fldYear4EAC,
            this.line12,
            this.line13,
            this.line14,
            this.line15,
            this.line16,
            this.line17,
            this.line21,
            this.line22,
            this.line23,
            this.line24,
            this.line25,
            this.line26,
            this.line27});
			this.gh6.Height = 1.551028F;
			this.gh6.Name = "gh6";
			this.gh6.Visible = false;
			// 
			// label7
			// 
			this.label7.Height = 0.4F;
			this.label7.HyperLink = null;
			this.label7.Left = 0.32F;
			this.label7.Name = "label7";
			this.label7.Style = "background-color: inactivecaption; font-weight: bold";
			this.label7.Text = "   CHARGES";
			this.label7.Top = 0.07F;
			this.label7.Width = 1.733F;
			// 
			// label8
			// 
			this.label8.Height = 0.2F;
			this.label8.HyperLink = null;
			this.label8.Left = 0.39F;
			this.label8.Name = "label8";
			this.label8.Style = "";
			this.label8.Text = " Investment Management";
			this.label8.Top = 0.468F;
			this.label8.Width = 1.613F;
			// 
			// label9
			// 
			this.label9.Height = 0.2F;
			this.label9.HyperLink = null;
			this.label9.Left = 0.39F;
			this.label9.Name = "label9";
			this.label9.Style = "";
			this.label9.Text = " Advice";
			this.label9.Top = 0.6679998F;
			this.label9.Width = 1.613F;
			// 
			// label10
			// 
			this.label10.Height = 0.2F;
			this.label10.HyperLink = null;
			this.label10.Left = 0.39F;
			this.label10.Name = "label10";
			this.label10.Style = "";
			this.label10.Text = " Administration";
			this.label10.Top = 0.8579998F;
			this.label10.Width = 1.613F;
			// 
			// label11
			// 
			this.label11.Height = 0.2F;
			this.label11.HyperLink = null;
			this.label11.Left = 0.39F;
			this.label11.Name = "label11";
			this.label11.Style = "";
			this.label11.Text = " Other";
			this.label11.Top = 1.058F;
			this.label11.Width = 1.613F;
			// 
			// label12
			// 
			this.label12.Height = 0.2F;
			this.label12.HyperLink = null;
			this.label12.Left = 0.32F;
			this.label12.Name = "label12";
			this.label12.Style = "background-color: LightSteelBlue; font-weight: bold";
			this.label12.Text = "   Effective Annual Cost";
			this.label12.Top = 1.258F;
			this.label12.Width = 1.733F;
			// 
			// fldYear2_1
			// 
			this.fldYear2_1.Height = 0.4F;
			this.fldYear2_1.Left = 2.053F;
			this.fldYear2_1.Name = "fldYear2_1";
			this.fldYear2_1.Style = "background-color: inactivecaption; font-weight: bold; text-align: center";
			this.fldYear2_1.Text = "1 YEAR";
			this.fldYear2_1.Top = 0.07F;
			this.fldYear2_1.Width = 1.253F;
			// 
			// fldYear2_2
			// 
			this.fldYear2_2.Height = 0.4F;
			this.fldYear2_2.Left = 3.31F;
			this.fldYear2_2.Name = "fldYear2_2";
			this.fldYear2_2.Style = "background-color: inactivecaption; font-weight: bold; text-align: center";
			this.fldYear2_2.Text = "2 YEARS";
			this.fldYear2_2.Top = 0.07F;
			this.fldYear2_2.Width = 1.243F;
			// 
			// fldYear2_3
			// 
			this.fldYear2_3.Height = 0.4F;
			this.fldYear2_3.Left = 4.549F;
			this.fldYear2_3.Name = "fldYear2_3";
			this.fldYear2_3.Style = "background-color: inactivecaption; font-weight: bold; text-align: center";
			this.fldYear2_3.Text = "3 YEARS";
			this.fldYear2_3.Top = 0.07F;
			this.fldYear2_3.Width = 1.249F;
			// 
			// fldYear1InvMan
			// 
			this.fldYear1InvMan.Height = 0.2F;
			this.fldYear1InvMan.Left = 2.053F;
			this.fldYear1InvMan.Name = "fldYear1InvMan";
			this.fldYear1InvMan.Style = "text-align: center";
			this.fldYear1InvMan.Text = "<unknown>";
			this.fldYear1InvMan.Top = 0.468F;
			this.fldYear1InvMan.Width = 1.253F;
			// 
			// fldYear1Advice
			// 
			this.fldYear1Advice.Height = 0.2F;
			this.fldYear1Advice.Left = 2.053F;
			this.fldYear1Advice.Name = "fldYear1Advice";
			this.fldYear1Advice.Style = "text-align: center";
			this.fldYear1Advice.Text = "<unknown>";
			this.fldYear1Advice.Top = 0.6679998F;
			this.fldYear1Advice.Width = 1.253F;
			// 
			// fldYear1Admin
			// 
			this.fldYear1Admin.Height = 0.2F;
			this.fldYear1Admin.Left = 2.053F;
			this.fldYear1Admin.Name = "fldYear1Admin";
			this.fldYear1Admin.Style = "text-align: center";
			this.fldYear1Admin.Text = "<unknown>";
			this.fldYear1Admin.Top = 0.8579998F;
			this.fldYear1Admin.Width = 1.253F;
			// 
			// fldYear1Other
			// 
			this.fldYear1Other.Height = 0.2F;
			this.fldYear1Other.Left = 2.053F;
			this.fldYear1Other.Name = "fldYear1Other";
			this.fldYear1Other.Style = "text-align: center";
			this.fldYear1Other.Text = "<unknown>";
			this.fldYear1Other.Top = 1.058F;
			this.fldYear1Other.Width = 1.253F;
			// 
			// fldYear1EAC
			// 
			this.fldYear1EAC.Height = 0.2F;
			this.fldYear1EAC.Left = 2.053F;
			this.fldYear1EAC.Name = "fldYear1EAC";
			this.fldYear1EAC.Style = "background-color: LightSteelBlue; font-weight: bold; text-align: center";
			this.fldYear1EAC.Text = "<unknown>";
			this.fldYear1EAC.Top = 1.258F;
			this.fldYear1EAC.Width = 1.253F;
			// 
			// fldYear2InvMan
			// 
			this.fldYear2InvMan.Height = 0.2F;
			this.fldYear2InvMan.Left = 3.306F;
			this.fldYear2InvMan.Name = "fldYear2InvMan";
			this.fldYear2InvMan.Style = "text-align: center";
			this.fldYear2InvMan.Text = "<unknown>";
			this.fldYear2InvMan.Top = 0.468F;
			this.fldYear2InvMan.Width = 1.243F;
			// 
			// fldYear2Advice
			// 
			this.fldYear2Advice.Height = 0.2F;
			this.fldYear2Advice.Left = 3.306F;
			this.fldYear2Advice.Name = "fldYear2Advice";
			this.fldYear2Advice.Style = "text-align: center";
			this.fldYear2Advice.Text = "<unknown>";
			this.fldYear2Advice.Top = 0.6679998F;
			this.fldYear2Advice.Width = 1.243F;
			// 
			// fldYear2Admin
			// 
			this.fldYear2Admin.Height = 0.2F;
			this.fldYear2Admin.Left = 3.306F;
			this.fldYear2Admin.Name = "fldYear2Admin";
			this.fldYear2Admin.Style = "text-align: center";
			this.fldYear2Admin.Text = "<unknown>";
			this.fldYear2Admin.Top = 0.8579998F;
			this.fldYear2Admin.Width = 1.243F;
			// 
			// fldYear2Other
			// 
			this.fldYear2Other.Height = 0.2F;
			this.fldYear2Other.Left = 3.306F;
			this.fldYear2Other.Name = "fldYear2Other";
			this.fldYear2Other.Style = "text-align: center";
			this.fldYear2Other.Text = "<unknown>";
			this.fldYear2Other.Top = 1.058F;
			this.fldYear2Other.Width = 1.243F;
			// 
			// fldYear2EAC
			// 
			this.fldYear2EAC.Height = 0.2F;
			this.fldYear2EAC.Left = 3.306F;
			this.fldYear2EAC.Name = "fldYear2EAC";
			this.fldYear2EAC.Style = "background-color: LightSteelBlue; font-weight: bold; text-align: center";
			this.fldYear2EAC.Text = "<unknown>";
			this.fldYear2EAC.Top = 1.258F;
			this.fldYear2EAC.Width = 1.243F;
			// 
			// fldYear3InvMan
			// 
			this.fldYear3InvMan.Height = 0.2F;
			this.fldYear3InvMan.Left = 4.549F;
			this.fldYear3InvMan.Name = "fldYear3InvMan";
			this.fldYear3InvMan.Style = "text-align: center";
			this.fldYear3InvMan.Text = "<unknown>";
			this.fldYear3InvMan.Top = 0.468F;
			this.fldYear3InvMan.Width = 1.249F;
			// 
			// fldYear3Advice
			// 
			this.fldYear3Advice.Height = 0.2F;
			this.fldYear3Advice.Left = 4.549F;
			this.fldYear3Advice.Name = "fldYear3Advice";
			this.fldYear3Advice.Style = "text-align: center";
			this.fldYear3Advice.Text = "<unknown>";
			this.fldYear3Advice.Top = 0.6679998F;
			this.fldYear3Advice.Width = 1.249F;
			// 
			// fldYear3Admin
			// 
			this.fldYear3Admin.Height = 0.2F;
			this.fldYear3Admin.Left = 4.549F;
			this.fldYear3Admin.Name = "fldYear3Admin";
			this.fldYear3Admin.Style = "text-align: center";
			this.fldYear3Admin.Text = "<unknown>";
			this.fldYear3Admin.Top = 0.8579998F;
			this.fldYear3Admin.Width = 1.249F;
			// 
			// fldYear3Other
			// 
			this.fldYear3Other.Height = 0.2F;
			this.fldYear3Other.Left = 4.549F;
			this.fldYear3Other.Name = "fldYear3Other";
			this.fldYear3Other.Style = "text-align: center";
			this.fldYear3Other.Text = "<unknown>";
			this.fldYear3Other.Top = 1.058F;
			this.fldYear3Other.Width = 1.249F;
			// 
			// fldYear3EAC
			// 
			this.fldYear3EAC.Height = 0.2F;
			this.fldYear3EAC.Left = 4.549F;
			this.fldYear3EAC.Name = "fldYear3EAC";
			this.fldYear3EAC.Style = "background-color: LightSteelBlue; font-weight: bold; text-align: center";
			this.fldYear3EAC.Text = "<unknown>";
			this.fldYear3EAC.Top = 1.258F;
			this.fldYear3EAC.Width = 1.249F;
			// 
			// fldYear2_4
			// 
			this.fldYear2_4.Height = 0.4F;
			this.fldYear2_4.Left = 5.798F;
			this.fldYear2_4.Name = "fldYear2_4";
			this.fldYear2_4.Style = "background-color: inactivecaption; font-weight: bold; text-align: center";
			this.fldYear2_4.Text = "TERM TO MATURITY\r\n4 YEARS";
			this.fldYear2_4.Top = 0.07F;
			this.fldYear2_4.Width = 1.594F;
			// 
			// fldYear4InvMan
			// 
			this.fldYear4InvMan.Height = 0.2F;
			this.fldYear4InvMan.Left = 5.798F;
			this.fldYear4InvMan.Name = "fldYear4InvMan";
			this.fldYear4InvMan.Style = "text-align: center";
			this.fldYear4InvMan.Text = "<unknown>";
			this.fldYear4InvMan.Top = 0.468F;
			this.fldYear4InvMan.Width = 1.594F;
			// 
			// fldYear4Advice
			// 
			this.fldYear4Advice.Height = 0.2F;
			this.fldYear4Advice.Left = 5.798F;
			this.fldYear4Advice.Name = "fldYear4Advice";
			this.fldYear4Advice.Style = "text-align: center";
			this.fldYear4Advice.Text = "<unknown>";
			this.fldYear4Advice.Top = 0.6679998F;
			this.fldYear4Advice.Width = 1.594F;
			// 
			// fldYear4Admin
			// 
			this.fldYear4Admin.Height = 0.2F;
			this.fldYear4Admin.Left = 5.798F;
			this.fldYear4Admin.Name = "fldYear4Admin";
			this.fldYear4Admin.Style = "text-align: center";
			this.fldYear4Admin.Text = "<unknown>";
			this.fldYear4Admin.Top = 0.8579998F;
			this.fldYear4Admin.Width = 1.594F;
			// 
			// fldYear4Other
			// 
			this.fldYear4Other.Height = 0.2F;
			this.fldYear4Other.Left = 5.798F;
			this.fldYear4Other.Name = "fldYear4Other";
			this.fldYear4Other.Style = "text-align: center";
			this.fldYear4Other.Text = "<unknown>";
			this.fldYear4Other.Top = 1.058F;
			this.fldYear4Other.Width = 1.594F;
			// 
			// fldYear4EAC
			// 
			this.fldYear4EAC.Height = 0.2F;
			this.fldYear4EAC.Left = 5.799F;
			this.fldYear4EAC.Name = "fldYear4EAC";
			this.fldYear4EAC.Style = "background-color: LightSteelBlue; font-weight: bold; text-align: center";
			this.fldYear4EAC.Text = "<unknown>";
			this.fldYear4EAC.Top = 1.258F;
			this.fldYear4EAC.Width = 1.594F;
			// 
			// line12
			// 
			this.line12.Height = 1.39F;
			this.line12.Left = 0.3200001F;
			this.line12.LineWeight = 1F;
			this.line12.Name = "line12";
			this.line12.Top = 0.07F;
			this.line12.Width = 0F;
			this.line12.X1 = 0.3200001F;
			this.line12.X2 = 0.3200001F;
			this.line12.Y1 = 0.07F;
			this.line12.Y2 = 1.46F;
			// 
			// line13
			// 
			this.line13.Height = 1.39F;
			this.line13.Left = 2.053F;
			this.line13.LineWeight = 1F;
			this.line13.Name = "line13";
			this.line13.Top = 0.07000001F;
			this.line13.Width = 0F;
			this.line13.X1 = 2.053F;
			this.line13.X2 = 2.053F;
			this.line13.Y1 = 0.07000001F;
			this.line13.Y2 = 1.46F;
			// 
			// line14
			// 
			this.line14.Height = 1.39F;
			this.line14.Left = 3.306F;
			this.line14.LineWeight = 1F;
			this.line14.Name = "line14";
			this.line14.Top = 0.07000001F;
			this.line14.Width = 0F;
			this.line14.X1 = 3.306F;
			this.line14.X2 = 3.306F;
			this.line14.Y1 = 0.07000001F;
			this.line14.Y2 = 1.46F;
			// 
			// line15
			// 
			this.line15.Height = 1.39F;
			this.line15.Left = 4.549F;
			this.line15.LineWeight = 1F;
			this.line15.Name = "line15";
			this.line15.Top = 0.07000001F;
			this.line15.Width = 0F;
			this.line15.X1 = 4.549F;
			this.line15.X2 = 4.549F;
			this.line15.Y1 = 0.07000001F;
			this.line15.Y2 = 1.46F;
			// 
			// line16
			// 
			this.line16.Height = 1.39F;
			this.line16.Left = 5.798F;
			this.line16.LineWeight = 1F;
			this.line16.Name = "line16";
			this.line16.Top = 0.07000001F;
			this.line16.Width = 0F;
			this.line16.X1 = 5.798F;
			this.line16.X2 = 5.798F;
			this.line16.Y1 = 0.07000001F;
			this.line16.Y2 = 1.46F;
			// 
			// line17
			// 
			this.line17.Height = 1.39F;
			this.line17.Left = 7.392F;
			this.line17.LineWeight = 1F;
			this.line17.Name = "line17";
			this.line17.Top = 0.07000001F;
			this.line17.Width = 0F;
			this.line17.X1 = 7.392F;
			this.line17.X2 = 7.392F;
			this.line17.Y1 = 0.07000001F;
			this.line17.Y2 = 1.46F;
			// 
			// line21
			// 
			this.line21.Height = 0F;
			this.line21.Left = 0.32F;
			this.line21.LineWeight = 1F;
			this.line21.Name = "line21";
			this.line21.Top = 0.07000001F;
			this.line21.Width = 7.071998F;
			this.line21.X1 = 0.32F;
			this.line21.X2 = 7.391998F;
			this.line21.Y1 = 0.07000001F;
			this.line21.Y2 = 0.07000001F;
			// 
			// line22
			// 
			this.line22.Height = 0F;
			this.line22.Left = 0.32F;
			this.line22.LineWeight = 1F;
			this.line22.Name = "line22";
			this.line22.Top = 0.468F;
			this.line22.Width = 7.071998F;
			this.line22.X1 = 0.32F;
			this.line22.X2 = 7.391998F;
			this.line22.Y1 = 0.468F;
			this.line22.Y2 = 0.468F;
			// 
			// line23
			// 
			this.line23.Height = 0F;
			this.line23.Left = 0.32F;
			this.line23.LineWeight = 1F;
			this.line23.Name = "line23";
			this.line23.Top = 0.6679998F;
			this.line23.Width = 7.071998F;
			this.line23.X1 = 0.32F;
			this.line23.X2 = 7.391998F;
			this.line23.Y1 = 0.6679998F;
			this.line23.Y2 = 0.6679998F;
			// 
			// line24
			// 
			this.line24.Height = 0F;
			this.line24.Left = 0.32F;
			this.line24.LineWeight = 1F;
			this.line24.Name = "line24";
			this.line24.Top = 0.8579998F;
			this.line24.Width = 7.071998F;
			this.line24.X1 = 0.32F;
			this.line24.X2 = 7.391998F;
			this.line24.Y1 = 0.8579998F;
			this.line24.Y2 = 0.8579998F;
			// 
			// line25
			// 
			this.line25.Height = 0F;
			this.line25.Left = 0.32F;
			this.line25.LineWeight = 1F;
			this.line25.Name = "line25";
			this.line25.Top = 1.058F;
			this.line25.Width = 7.071998F;
			this.line25.X1 = 0.32F;
			this.line25.X2 = 7.391998F;
			this.line25.Y1 = 1.058F;
			this.line25.Y2 = 1.058F;
			// 
			// line26
			// 
			this.line26.Height = 0F;
			this.line26.Left = 0.32F;
			this.line26.LineWeight = 1F;
			this.line26.Name = "line26";
			this.line26.Top = 1.258F;
			this.line26.Width = 7.071998F;
			this.line26.X1 = 0.32F;
			this.line26.X2 = 7.391998F;
			this.line26.Y1 = 1.258F;
			this.line26.Y2 = 1.258F;
			// 
			// line27
			// 
			this.line27.Height = 0F;
			this.line27.Left = 0.3200001F;
			this.line27.LineWeight = 1F;
			this.line27.Name = "line27";
			this.line27.Top = 1.46F;
			this.line27.Width = 7.071997F;
			this.line27.X1 = 0.3200001F;
			this.line27.X2 = 7.391997F;
			this.line27.Y1 = 1.46F;
			this.line27.Y2 = 1.46F;
			// 
			// gf6
			// 
			this.gf6.Height = 0F;
			this.gf6.Name = "gf6";
			this.gf6.Visible = false;
			// 
			// gh4_5
			// 
			this.gh4_5.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldReturn});
			this.gh4_5.Height = 0.2604167F;
			this.gh4_5.Name = "gh4_5";
			// 
			// fldReturn
			// 
			this.fldReturn.CanShrink = true;
			this.fldReturn.Height = 0.1770833F;
			this.fldReturn.Left = 0.32F;
			this.fldReturn.Name = "fldReturn";
			this.fldReturn.Style = "vertical-align: middle";
			this.fldReturn.Text = null;
			this.fldReturn.Top = 0.05F;
			this.fldReturn.Width = 7.161F;
			// 
			// gf4_5
			// 
			this.gf4_5.Height = 0F;
			this.gf4_5.Name = "gf4_5";
			this.gf4_5.Visible = false;
			// 
			// gh9
			// 
			this.gh9.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.picture4});
			this.gh9.Height = 1.177F;
			this.gh9.Name = "gh9";
			this.gh9.Visible = false;
			// 
			// picture4
			// 
			this.picture4.Height = 1.208F;
			this.picture4.ImageData = ((System.IO.Stream)(resources.GetObject("picture4.ImageData")));
			this.picture4.Left = 0.33F;
			this.picture4.Name = "picture4";
			this.picture4.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
			this.picture4.Top = 0F;
			this.picture4.Width = 7.161F;
			// 
			// gh10
			// 
			this.gh10.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldAdviceChargeJ1,
            this.fldOtherChargesJ1,
            this.line36,
            this.line37,
            this.line34,
            this.line38});
			this.gh10.Height = 0.5729171F;
			this.gh10.Name = "gh10";
			this.gh10.Visible = false;
			// 
			// fldAdviceChargeJ1
			// 
			this.fldAdviceChargeJ1.CanShrink = true;
			this.fldAdviceChargeJ1.Height = 0.56F;
			this.fldAdviceChargeJ1.Left = 0.32F;
			this.fldAdviceChargeJ1.Name = "fldAdviceChargeJ1";
			this.fldAdviceChargeJ1.Padding = new DataDynamics.ActiveReports.PaddingEx(2, 2, 2, 2);
			this.fldAdviceChargeJ1.Text = "This charge pays your financial adviser for their help with your financial planni" +
    "ng and ongoing financial advice.";
			this.fldAdviceChargeJ1.Top = 0F;
			this.fldAdviceChargeJ1.Width = 3.556F;
			// 
			// fldOtherChargesJ1
			// 
			this.fldOtherChargesJ1.Height = 0.56F;
			this.fldOtherChargesJ1.Left = 3.97F;
			this.fldOtherChargesJ1.Name = "fldOtherChargesJ1";
			this.fldOtherChargesJ1.Padding = new DataDynamics.ActiveReports.PaddingEx(2, 2, 2, 2);
			this.fldOtherChargesJ1.Text = "This reflects the charge you pay if you choose to terminate your investment earl" +
    "y.";
			this.fldOtherChargesJ1.Top = 0F;
			this.fldOtherChargesJ1.Width = 3.556F;
			// 
			// line36
			// 
			this.line36.Height = 0.56F;
			this.line36.Left = 0.32F;
			this.line36.LineWeight = 1F;
			this.line36.Name = "line36";
			this.line36.Top = 0F;
			this.line36.Width = 0.001000017F;
			this.line36.X1 = 0.32F;
			this.line36.X2 = 0.321F;
			this.line36.Y1 = 0F;
			this.line36.Y2 = 0.56F;
			// 
			// line37
			// 
			this.line37.Height = 0.56F;
			this.line37.Left = 7.510001F;
			this.line37.LineWeight = 1F;
			this.line37.Name = "line37";
			this.line37.Top = 0F;
			this.line37.Width = 0.0009989738F;
			this.line37.X1 = 7.511F;
			this.line37.X2 = 7.510001F;
			this.line37.Y1 = 0F;
			this.line37.Y2 = 0.56F;
			// 
			// line34
			// 
			this.line34.Height = 0F;
			this.line34.Left = 0.32F;
			this.line34.LineWeight = 1F;
			this.line34.Name = "line34";
			this.line34.Top = 0.56F;
			this.line34.Width = 7.18F;
			this.line34.X1 = 0.32F;
			this.line34.X2 = 7.5F;
			this.line34.Y1 = 0.56F;
			this.line34.Y2 = 0.56F;
			// 
			// line38
			// 
			this.line38.Height = 0.56F;
			this.line38.Left = 3.91F;
			this.line38.LineWeight = 1F;
			this.line38.Name = "line38";
			this.line38.Top = 0F;
			this.line38.Width = 0F;
			this.line38.X1 = 3.91F;
			this.line38.X2 = 3.91F;
			this.line38.Y1 = 0F;
			this.line38.Y2 = 0.56F;
			// 
			// gf9
			// 
			this.gf9.Height = 0F;
			this.gf9.Name = "gf9";
			this.gf9.Visible = false;
			// 
			// gf10
			// 
			this.gf10.Height = 0F;
			this.gf10.Name = "gf10";
			this.gf10.Visible = false;
			// 
			// gh11
			// 
			this.gh11.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldYear2EAC2,
            this.fldYear2InvMan2,
            this.fldYear2Advice2,
            this.fldYear2Other2,
            this.fldYear3_2,
            this.label13,
            this.label14,
            this.label15,
            this.label16,
            this.label17,
            this.label18,
            this.fldYear3_1,
            this.fldYear1InvMan2,
            this.fldYear1Advice2,
            this.fldYear1Admin2,
            this.fldYear1Other2,
            this.fldYear1EAC2,
            this.line39,
            this.line40,
            this.line41,
            this.line42,
            this.line43,
            this.line44,
            this.line45,
            this.line46,
            this.line47,
            this.line48,
            this.line49,
            this.fldYear2Admin2});
			this.gh11.Height = 1.537777F;
			this.gh11.Name = "gh11";
			this.gh11.Visible = false;
			// 
			// fldYear2EAC2
			// 
			this.fldYear2EAC2.Height = 0.2F;
			this.fldYear2EAC2.Left = 3.235F;
			this.fldYear2EAC2.Name = "fldYear2EAC2";
			this.fldYear2EAC2.Style = "background-color: LightSteelBlue; font-weight: bold; text-align: center";
			this.fldYear2EAC2.Text = "<unknown>";
			this.fldYear2EAC2.Top = 1.258F;
			this.fldYear2EAC2.Width = 1.656F;
			// 
			// fldYear2InvMan2
			// 
			this.fldYear2InvMan2.Height = 0.2F;
			this.fldYear2InvMan2.Left = 3.235F;
			this.fldYear2InvMan2.Name = "fldYear2InvMan2";
			this.fldYear2InvMan2.Style = "text-align: center";
			this.fldYear2InvMan2.Text = "<unknown>";
			this.fldYear2InvMan2.Top = 0.468F;
			this.fldYear2InvMan2.Width = 1.656F;
			// 
			// fldYear2Advice2
			// 
			this.fldYear2Advice2.Height = 0.2F;
			this.fldYear2Advice2.Left = 3.235F;
			this.fldYear2Advice2.Name = "fldYear2Advice2";
			this.fldYear2Advice2.Style = "text-align: center";
			this.fldYear2Advice2.Text = "<unknown>";
			this.fldYear2Advice2.Top = 0.668F;
			this.fldYear2Advice2.Width = 1.656F;
			// 
			// fldYear2Other2
			// 
			this.fldYear2Other2.Height = 0.2F;
			this.fldYear2Other2.Left = 3.235F;
			this.fldYear2Other2.Name = "fldYear2Other2";
			this.fldYear2Other2.Style = "text-align: center";
			this.fldYear2Other2.Text = "<unknown>";
			this.fldYear2Other2.Top = 1.058F;
			this.fldYear2Other2.Width = 1.656F;
			// 
			// fldYear3_2
			// 
			this.fldYear3_2.Height = 0.408F;
			this.fldYear3_2.Left = 3.235F;
			this.fldYear3_2.Name = "fldYear3_2";
			this.fldYear3_2.Style = "background-color: inactivecaption; font-weight: bold; text-align: center";
			this.fldYear3_2.Text = "TERM TO MATURITY\r\n2 YEARS";
			this.fldYear3_2.Top = 0.06F;
			this.fldYear3_2.Width = 1.656F;
			// 
			// label13
			// 
			this.label13.Height = 0.408F;
			this.label13.HyperLink = null;
			this.label13.Left = 0.32F;
			this.label13.Name = "label13";
			this.label13.Style = "background-color: inactivecaption; font-weight: bold";
			this.label13.Text = "   CHARGES";
			this.label13.Top = 0.06000006F;
			this.label13.Width = 1.714F;
			// 
			// label14
			// 
			this.label14.Height = 0.2F;
			this.label14.HyperLink = null;
			this.label14.Left = 0.32F;
			this.label14.Name = "label14";
			this.label14.Style = "";
			this.label14.Text = "   Investment Management";
			this.label14.Top = 0.4680001F;
			this.label14.Width = 1.673F;
			// 
			// label15
			// 
			this.label15.Height = 0.2F;
			this.label15.HyperLink = null;
			this.label15.Left = 0.32F;
			this.label15.Name = "label15";
			this.label15.Style = "";
			this.label15.Text = "   Advice";
			this.label15.Top = 0.668F;
			this.label15.Width = 1.673F;
			// 
			// label16
			// 
			this.label16.Height = 0.2F;
			this.label16.HyperLink = null;
			this.label16.Left = 0.32F;
			this.label16.Name = "label16";
			this.label16.Style = "";
			this.label16.Text = "   Administration";
			this.label16.Top = 0.858F;
			this.label16.Width = 1.673F;
			// 
			// label17
			// 
			this.label17.Height = 0.2F;
			this.label17.HyperLink = null;
			this.label17.Left = 0.32F;
			this.label17.Name = "label17";
			this.label17.Style = "";
			this.label17.Text = "   Other";
			this.label17.Top = 1.058F;
			this.label17.Width = 1.673F;
			// 
			// label18
			// 
			this.label18.Height = 0.2F;
			this.label18.HyperLink = null;
			this.label18.Left = 0.32F;
			this.label18.Name = "label18";
			this.label18.Style = "background-color: LightSteelBlue; font-weight: bold";
			this.label18.Text = "   Effective Annual Cost";
			this.label18.Top = 1.258F;
			this.label18.Width = 1.733F;
			// 
			// fldYear3_1
			// 
			this.fldYear3_1.Height = 0.408F;
			this.fldYear3_1.Left = 2.003F;
			this.fldYear3_1.Name = "fldYear3_1";
			this.fldYear3_1.Style = "background-color: inactivecaption; font-weight: bold; text-align: center";
			this.fldYear3_1.Text = "1 YEAR";
			this.fldYear3_1.Top = 0.06F;
			this.fldYear3_1.Width = 1.253F;
			// 
			// fldYear1InvMan2
			// 
			this.fldYear1InvMan2.Height = 0.2F;
			this.fldYear1InvMan2.Left = 2.013F;
			this.fldYear1InvMan2.Name = "fldYear1InvMan2";
			this.fldYear1InvMan2.Style = "text-align: center";
			this.fldYear1InvMan2.Text = "<unknown>";
			this.fldYear1InvMan2.Top = 0.4680001F;
			this.fldYear1InvMan2.Width = 1.253F;
			// 
			// fldYear1Advice2
			// 
			this.fldYear1Advice2.Height = 0.2F;
			this.fldYear1Advice2.Left = 2.013F;
			this.fldYear1Advice2.Name = "fldYear1Advice2";
			this.fldYear1Advice2.Style = "text-align: center";
			this.fldYear1Advice2.Text = "<unknown>";
			this.fldYear1Advice2.Top = 0.6680002F;
			this.fldYear1Advice2.Width = 1.253F;
			// 
			// fldYear1Admin2
			// 
			this.fldYear1Admin2.Height = 0.2F;
			this.fldYear1Admin2.Left = 2.013F;
			this.fldYear1Admin2.Name = "fldYear1Admin2";
			this.fldYear1Admin2.Style = "text-align: center";
			this.fldYear1Admin2.Text = "<unknown>";
			this.fldYear1Admin2.Top = 0.8579993F;
			this.fldYear1Admin2.Width = 1.253F;
			// 
			// fldYear1Other2
			// 
			this.fldYear1Other2.Height = 0.2F;
			this.fldYear1Other2.Left = 2.013F;
			this.fldYear1Other2.Name = "fldYear1Other2";
			this.fldYear1Other2.Style = "text-align: center";
			this.fldYear1Other2.Text = "<unknown>";
			this.fldYear1Other2.Top = 1.058F;
			this.fldYear1Other2.Width = 1.253F;
			// 
			// fldYear1EAC2
			// 
			this.fldYear1EAC2.Height = 0.2F;
			this.fldYear1EAC2.Left = 2.013F;
			this.fldYear1EAC2.Name = "fldYear1EAC2";
			this.fldYear1EAC2.Style = "background-color: LightSteelBlue; font-weight: bold; text-align: center";
			this.fldYear1EAC2.Text = "<unknown>";
			this.fldYear1EAC2.Top = 1.258F;
			this.fldYear1EAC2.Width = 1.253F;
			// 
			// line39
			// 
			this.line39.Height = 1.38825F;
			this.line39.Left = 4.89F;
			this.line39.LineWeight = 1F;
			this.line39.Name = "line39";
			this.line39.Top = 0.06F;
			this.line39.Width = 0F;
			this.line39.X1 = 4.89F;
			this.line39.X2 = 4.89F;
			this.line39.Y1 = 0.06F;
			this.line39.Y2 = 1.44825F;
			// 
			// line40
			// 
			this.line40.Height = 1.39F;
			this.line40.Left = 2.034F;
			this.line40.LineWeight = 1F;
			this.line40.Name = "line40";
			this.line40.Top = 0.06F;
			this.line40.Width = 0F;
			this.line40.X1 = 2.034F;
			this.line40.X2 = 2.034F;
			this.line40.Y1 = 0.06F;
			this.line40.Y2 = 1.45F;
			// 
			// line41
			// 
			this.line41.Height = 0F;
			this.line41.Left = 0.32F;
			this.line41.LineWeight = 1F;
			this.line41.Name = "line41";
			this.line41.Top = 0.4680001F;
			this.line41.Width = 4.57F;
			this.line41.X1 = 0.32F;
			this.line41.X2 = 4.89F;
			this.line41.Y1 = 0.4680001F;
			this.line41.Y2 = 0.4680001F;
			// 
			// line42
			// 
			this.line42.Height = 0F;
			this.line42.Left = 0.32F;
			this.line42.LineWeight = 1F;
			this.line42.Name = "line42";
			this.line42.Top = 0.6680002F;
			this.line42.Width = 4.57F;
			this.line42.X1 = 0.32F;
			this.line42.X2 = 4.89F;
			this.line42.Y1 = 0.6680002F;
			this.line42.Y2 = 0.6680002F;
			// 
			// line43
			// 
			this.line43.Height = 0F;
			this.line43.Left = 0.32F;
			this.line43.LineWeight = 1F;
			this.line43.Name = "line43";
			this.line43.Top = 0.8579994F;
			this.line43.Width = 4.57F;
			this.line43.X1 = 0.32F;
			this.line43.X2 = 4.89F;
			this.line43.Y1 = 0.8579994F;
			this.line43.Y2 = 0.8579994F;
			// 
			// line44
			// 
			this.line44.Height = 0F;
			this.line44.Left = 0.32F;
			this.line44.LineWeight = 1F;
			this.line44.Name = "line44";
			this.line44.Top = 1.058F;
			this.line44.Width = 4.57F;
			this.line44.X1 = 0.32F;
			this.line44.X2 = 4.89F;
			this.line44.Y1 = 1.058F;
			this.line44.Y2 = 1.058F;
			// 
			// line45
			// 
			this.line45.Height = 0F;
			this.line45.Left = 0.32F;
			this.line45.LineWeight = 1F;
			this.line45.Name = "line45";
			this.line45.Top = 1.258F;
			this.line45.Width = 4.57F;
			this.line45.X1 = 0.32F;
			this.line45.X2 = 4.89F;
			this.line45.Y1 = 1.258F;
			this.line45.Y2 = 1.258F;
			// 
			// line46
			// 
			this.line46.Height = 0F;
			this.line46.Left = 0.32F;
			this.line46.LineWeight = 1F;
			this.line46.Name = "line46";
			this.line46.Top = 1.458F;
			this.line46.Width = 4.57F;
			this.line46.X1 = 0.32F;
			this.line46.X2 = 4.89F;
			this.line46.Y1 = 1.458F;
			this.line46.Y2 = 1.458F;
			// 
			// line47
			// 
			this.line47.Height = 1.39F;
			this.line47.Left = 3.246F;
			this.line47.LineWeight = 1F;
			this.line47.Name = "line47";
			this.line47.Top = 0.06F;
			this.line47.Width = 0F;
			this.line47.X1 = 3.246F;
			this.line47.X2 = 3.246F;
			this.line47.Y1 = 0.06F;
			this.line47.Y2 = 1.45F;
			// 
			// line48
			// 
			this.line48.Height = 0F;
			this.line48.Left = 0.32F;
			this.line48.LineWeight = 1F;
			this.line48.Name = "line48";
			this.line48.Top = 0.06F;
			this.line48.Width = 4.57F;
			this.line48.X1 = 0.32F;
			this.line48.X2 = 4.89F;
			this.line48.Y1 = 0.06F;
			this.line48.Y2 = 0.06F;
			// 
			// line49
			// 
			this.line49.Height = 1.39F;
			this.line49.Left = 0.32F;
			this.line49.LineWeight = 1F;
			this.line49.Name = "line49";
			this.line49.Top = 0.06000006F;
			this.line49.Width = 0F;
			this.line49.X1 = 0.32F;
			this.line49.X2 = 0.32F;
			this.line49.Y1 = 0.06000006F;
			this.line49.Y2 = 1.45F;
			// 
			// fldYear2Admin2
			// 
			this.fldYear2Admin2.Height = 0.2F;
			this.fldYear2Admin2.Left = 3.235F;
			this.fldYear2Admin2.Name = "fldYear2Admin2";
			this.fldYear2Admin2.Style = "text-align: center";
			this.fldYear2Admin2.Text = "<unknown>";
			this.fldYear2Admin2.Top = 0.858F;
			this.fldYear2Admin2.Width = 1.656F;
			// 
			// gf11
			// 
			this.gf11.Height = 0.01041667F;
			this.gf11.Name = "gf11";
			this.gf11.Visible = false;
			// 
			// gh12
			// 
			this.gh12.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label19,
            this.label21,
            this.label23,
            this.label24,
            this.fldYear3_1_J1,
            this.fldYear3_2_J1,
            this.fldYear3_3_J1,
            this.fldYear1Advice3yrJ1,
            this.fldYear1Other3yrJ1,
            this.fldYear1EAC3yrJ1,
            this.fldYear2Advice3yrJ1,
            this.fldYear2Other3yrJ1,
            this.fldYear2EAC3yrJ1,
            this.fldYear3Advice3yrJ1,
            this.fldYear3Other3yrJ1,
            this.fldYear3EAC3yrJ1,
            this.line52,
            this.line53,
            this.line55,
            this.line57,
            this.line58,
            this.line59,
            this.line60,
            this.line61,
            this.line50,
            this.line51});
			this.gh12.Height = 1.114778F;
			this.gh12.Name = "gh12";
			this.gh12.Visible = false;
			// 
			// label19
			// 
			this.label19.Height = 0.378F;
			this.label19.HyperLink = null;
			this.label19.Left = 0.3200062F;
			this.label19.Name = "label19";
			this.label19.Style = "background-color: inactivecaption; font-weight: bold";
			this.label19.Text = "   CHARGES";
			this.label19.Top = 0.08000007F;
			this.label19.Width = 1.733F;
			// 
			// label21
			// 
			this.label21.Height = 0.2F;
			this.label21.HyperLink = null;
			this.label21.Left = 0.39F;
			this.label21.Name = "label21";
			this.label21.Style = "";
			this.label21.Text = " Advice";
			this.label21.Top = 0.448F;
			this.label21.Width = 1.613F;
			// 
			// label23
			// 
			this.label23.Height = 0.2F;
			this.label23.HyperLink = null;
			this.label23.Left = 0.3899986F;
			this.label23.Name = "label23";
			this.label23.Style = "";
			this.label23.Text = " Other";
			this.label23.Top = 0.6480002F;
			this.label23.Width = 1.613F;
			// 
			// label24
			// 
			this.label24.Height = 0.2F;
			this.label24.HyperLink = null;
			this.label24.Left = 0.32F;
			this.label24.Name = "label24";
			this.label24.Style = "background-color: LightSteelBlue; font-weight: bold";
			this.label24.Text = "   Effective Annual Cost";
			this.label24.Top = 0.8380001F;
			this.label24.Width = 1.733F;
			// 
			// fldYear3_1_J1
			// 
			this.fldYear3_1_J1.Height = 0.378F;
			this.fldYear3_1_J1.Left = 2.053006F;
			this.fldYear3_1_J1.Name = "fldYear3_1_J1";
			this.fldYear3_1_J1.Style = "background-color: inactivecaption; font-weight: bold; text-align: center";
			this.fldYear3_1_J1.Text = "1 YEAR";
			this.fldYear3_1_J1.Top = 0.08000007F;
			this.fldYear3_1_J1.Width = 1.683F;
			// 
			// fldYear3_2_J1
			// 
			this.fldYear3_2_J1.Height = 0.378F;
			this.fldYear3_2_J1.Left = 3.736006F;
			this.fldYear3_2_J1.Name = "fldYear3_2_J1";
			this.fldYear3_2_J1.Style = "background-color: inactivecaption; font-weight: bold; text-align: center";
			this.fldYear3_2_J1.Text = "2 YEARS";
			this.fldYear3_2_J1.Top = 0.08000007F;
			this.fldYear3_2_J1.Width = 1.813F;
			// 
			// fldYear3_3_J1
			// 
			this.fldYear3_3_J1.Height = 0.378F;
			this.fldYear3_3_J1.Left = 5.539F;
			this.fldYear3_3_J1.Name = "fldYear3_3_J1";
			this.fldYear3_3_J1.Style = "background-color: inactivecaption; font-weight: bold; text-align: center";
			this.fldYear3_3_J1.Text = "TERM TO MATURITY\r\n3 YEARS";
			this.fldYear3_3_J1.Top = 0.08000001F;
			this.fldYear3_3_J1.Width = 1.843F;
			// 
			// fldYear1Advice3yrJ1
			// 
			this.fldYear1Advice3yrJ1.Height = 0.2F;
			this.fldYear1Advice3yrJ1.Left = 2.052999F;
			this.fldYear1Advice3yrJ1.Name = "fldYear1Advice3yrJ1";
			this.fldYear1Advice3yrJ1.Style = "text-align: center";
			this.fldYear1Advice3yrJ1.Text = "<unknown>";
			this.fldYear1Advice3yrJ1.Top = 0.448F;
			this.fldYear1Advice3yrJ1.Width = 1.683F;
			// 
			// fldYear1Other3yrJ1
			// 
			this.fldYear1Other3yrJ1.Height = 0.2F;
			this.fldYear1Other3yrJ1.Left = 2.052999F;
			this.fldYear1Other3yrJ1.Name = "fldYear1Other3yrJ1";
			this.fldYear1Other3yrJ1.Style = "text-align: center";
			this.fldYear1Other3yrJ1.Text = "<unknown>";
			this.fldYear1Other3yrJ1.Top = 0.6480001F;
			this.fldYear1Other3yrJ1.Width = 1.683F;
			// 
			// fldYear1EAC3yrJ1
			// 
			this.fldYear1EAC3yrJ1.Height = 0.2F;
			this.fldYear1EAC3yrJ1.Left = 2.053F;
			this.fldYear1EAC3yrJ1.Name = "fldYear1EAC3yrJ1";
			this.fldYear1EAC3yrJ1.Style = "background-color: LightSteelBlue; font-weight: bold; text-align: center";
			this.fldYear1EAC3yrJ1.Text = "<unknown>";
			this.fldYear1EAC3yrJ1.Top = 0.8380001F;
			this.fldYear1EAC3yrJ1.Width = 1.683F;
			// 
			// fldYear2Advice3yrJ1
			// 
			this.fldYear2Advice3yrJ1.Height = 0.2F;
			this.fldYear2Advice3yrJ1.Left = 3.735998F;
			this.fldYear2Advice3yrJ1.Name = "fldYear2Advice3yrJ1";
			this.fldYear2Advice3yrJ1.Style = "text-align: center";
			this.fldYear2Advice3yrJ1.Text = "<unknown>";
			this.fldYear2Advice3yrJ1.Top = 0.448F;
			this.fldYear2Advice3yrJ1.Width = 1.813F;
			// 
			// fldYear2Other3yrJ1
			// 
			this.fldYear2Other3yrJ1.Height = 0.2F;
			this.fldYear2Other3yrJ1.Left = 3.735998F;
			this.fldYear2Other3yrJ1.Name = "fldYear2Other3yrJ1";
			this.fldYear2Other3yrJ1.Style = "text-align: center";
			this.fldYear2Other3yrJ1.Text = "<unknown>";
			this.fldYear2Other3yrJ1.Top = 0.6480001F;
			this.fldYear2Other3yrJ1.Width = 1.813F;
			// 
			// fldYear2EAC3yrJ1
			// 
			this.fldYear2EAC3yrJ1.Height = 0.2F;
			this.fldYear2EAC3yrJ1.Left = 3.735999F;
			this.fldYear2EAC3yrJ1.Name = "fldYear2EAC3yrJ1";
			this.fldYear2EAC3yrJ1.Style = "background-color: LightSteelBlue; font-weight: bold; text-align: center";
			this.fldYear2EAC3yrJ1.Text = "<unknown>";
			this.fldYear2EAC3yrJ1.Top = 0.8380001F;
			this.fldYear2EAC3yrJ1.Width = 1.81F;
			// 
			// fldYear3Advice3yrJ1
			// 
			this.fldYear3Advice3yrJ1.Height = 0.2F;
			this.fldYear3Advice3yrJ1.Left = 5.549006F;
			this.fldYear3Advice3yrJ1.Name = "fldYear3Advice3yrJ1";
			this.fldYear3Advice3yrJ1.Style = "text-align: center";
			this.fldYear3Advice3yrJ1.Text = "<unknown>";
			this.fldYear3Advice3yrJ1.Top = 0.448F;
			this.fldYear3Advice3yrJ1.Width = 1.843F;
			// 
			// fldYear3Other3yrJ1
			// 
			this.fldYear3Other3yrJ1.Height = 0.2F;
			this.fldYear3Other3yrJ1.Left = 5.549006F;
			this.fldYear3Other3yrJ1.Name = "fldYear3Other3yrJ1";
			this.fldYear3Other3yrJ1.Style = "text-align: center";
			this.fldYear3Other3yrJ1.Text = "<unknown>";
			this.fldYear3Other3yrJ1.Top = 0.6480001F;
			this.fldYear3Other3yrJ1.Width = 1.843F;
			// 
			// fldYear3EAC3yrJ1
			// 
			this.fldYear3EAC3yrJ1.Height = 0.2F;
			this.fldYear3EAC3yrJ1.Left = 5.558F;
			this.fldYear3EAC3yrJ1.Name = "fldYear3EAC3yrJ1";
			this.fldYear3EAC3yrJ1.Style = "background-color: LightSteelBlue; font-weight: bold; text-align: center";
			this.fldYear3EAC3yrJ1.Text = "<unknown>";
			this.fldYear3EAC3yrJ1.Top = 0.8380001F;
			this.fldYear3EAC3yrJ1.Width = 1.834F;
			// 
			// line52
			// 
			this.line52.Height = 0F;
			this.line52.Left = 0.3200062F;
			this.line52.LineWeight = 1F;
			this.line52.Name = "line52";
			this.line52.Top = 0.6480001F;
			this.line52.Width = 7.072007F;
			this.line52.X1 = 0.3200062F;
			this.line52.X2 = 7.392013F;
			this.line52.Y1 = 0.6480001F;
			this.line52.Y2 = 0.6480001F;
			// 
			// line53
			// 
			this.line53.Height = 0F;
			this.line53.Left = 0.3200062F;
			this.line53.LineWeight = 1F;
			this.line53.Name = "line53";
			this.line53.Top = 0.8380001F;
			this.line53.Width = 7.072007F;
			this.line53.X1 = 0.3200062F;
			this.line53.X2 = 7.392013F;
			this.line53.Y1 = 0.8380001F;
			this.line53.Y2 = 0.8380001F;
			// 
			// line55
			// 
			this.line55.Height = 0F;
			this.line55.Left = 0.32F;
			this.line55.LineWeight = 1F;
			this.line55.Name = "line55";
			this.line55.Top = 1.038F;
			this.line55.Width = 7.07F;
			this.line55.X1 = 0.32F;
			this.line55.X2 = 7.39F;
			this.line55.Y1 = 1.038F;
			this.line55.Y2 = 1.038F;
			// 
			// line57
			// 
			this.line57.Height = 0.9699999F;
			this.line57.Left = 0.3200062F;
			this.line57.LineWeight = 1F;
			this.line57.Name = "line57";
			this.line57.Top = 0.07000008F;
			this.line57.Width = 0F;
			this.line57.X1 = 0.3200062F;
			this.line57.X2 = 0.3200062F;
			this.line57.Y1 = 0.07000008F;
			this.line57.Y2 = 1.04F;
			// 
			// line58
			// 
			this.line58.Height = 0.9699999F;
			this.line58.Left = 7.392013F;
			this.line58.LineWeight = 1F;
			this.line58.Name = "line58";
			this.line58.Top = 0.07000008F;
			this.line58.Width = 0F;
			this.line58.X1 = 7.392013F;
			this.line58.X2 = 7.392013F;
			this.line58.Y1 = 0.07000008F;
			this.line58.Y2 = 1.04F;
			// 
			// line59
			// 
			this.line59.Height = 0.9699999F;
			this.line59.Left = 2.053006F;
			this.line59.LineWeight = 1F;
			this.line59.Name = "line59";
			this.line59.Top = 0.07000008F;
			this.line59.Width = 0F;
			this.line59.X1 = 2.053006F;
			this.line59.X2 = 2.053006F;
			this.line59.Y1 = 0.07000008F;
			this.line59.Y2 = 1.04F;
			// 
			// line60
			// 
			this.line60.Height = 0.9699999F;
			this.line60.Left = 3.736006F;
			this.line60.LineWeight = 1F;
			this.line60.Name = "line60";
			this.line60.Top = 0.07000008F;
			this.line60.Width = 0F;
			this.line60.X1 = 3.736006F;
			this.line60.X2 = 3.736006F;
			this.line60.Y1 = 0.07000008F;
			this.line60.Y2 = 1.04F;
			// 
			// line61
			// 
			this.line61.Height = 0.9699999F;
			this.line61.Left = 5.549013F;
			this.line61.LineWeight = 1F;
			this.line61.Name = "line61";
			this.line61.Top = 0.07000008F;
			this.line61.Width = 0F;
			this.line61.X1 = 5.549013F;
			this.line61.X2 = 5.549013F;
			this.line61.Y1 = 0.07000008F;
			this.line61.Y2 = 1.04F;
			// 
			// line50
			// 
			this.line50.Height = 0.002000019F;
			this.line50.Left = 0.32F;
			this.line50.LineWeight = 1F;
			this.line50.Name = "line50";
			this.line50.Top = 0.068F;
			this.line50.Width = 7.072007F;
			this.line50.X1 = 0.32F;
			this.line50.X2 = 7.392007F;
			this.line50.Y1 = 0.068F;
			this.line50.Y2 = 0.07000002F;
			// 
			// line51
			// 
			this.line51.Height = 0F;
			this.line51.Left = 0.3200062F;
			this.line51.LineWeight = 1F;
			this.line51.Name = "line51";
			this.line51.Top = 0.4479999F;
			this.line51.Width = 7.072007F;
			this.line51.X1 = 0.3200062F;
			this.line51.X2 = 7.392013F;
			this.line51.Y1 = 0.4479999F;
			this.line51.Y2 = 0.4479999F;
			// 
			// gf12
			// 
			this.gf12.Height = 0F;
			this.gf12.Name = "gf12";
			this.gf12.Visible = false;
			// 
			// gh13
			// 
			this.gh13.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label25,
            this.label27,
            this.fldYear4_1_J1,
            this.fldYear4_2_J1,
            this.fldYear4_3_J1,
            this.fldYear1Advice4yrJ1,
            this.fldYear2Advice4yrJ1,
            this.fldYear3Advice4yrJ1,
            this.fldYear4_4_J1,
            this.fldYear4Advice4yrJ1,
            this.line70,
            this.line71,
            this.line72,
            this.line73,
            this.label20,
            this.label22,
            this.fldYear1Other4yrJ1,
            this.fldYear2Other4yrJ1,
            this.fldYear3Other4yrJ1,
            this.fldYear4Other4yrJ1,
            this.fldYear4EAC4yrJ1,
            this.fldYear3EAC4yrJ1,
            this.fldYear2EAC4yrJ1,
            this.fldYear1EAC4yrJ1,
            this.line54,
            this.line56,
            this.line62,
            this.line63,
            this.line64,
            this.line65,
            this.line35,
            this.line66,
            this.line68,
            this.line69});
			this.gh13.Height = 1.233611F;
			this.gh13.Name = "gh13";
			this.gh13.Visible = false;
			// 
			// label25
			// 
			this.label25.Height = 0.36F;
			this.label25.HyperLink = null;
			this.label25.Left = 0.32F;
			this.label25.Name = "label25";
			this.label25.Style = "background-color: inactivecaption; font-weight: bold";
			this.label25.Text = "   CHARGES";
			this.label25.Top = 0.09F;
			this.label25.Width = 1.733F;
			// 
			// label27
			// 
			this.label27.Height = 0.2F;
			this.label27.HyperLink = null;
			this.label27.Left = 0.39F;
			this.label27.Name = "label27";
			this.label27.Style = "";
			this.label27.Text = " Advice";
			this.label27.Top = 0.508F;
			this.label27.Width = 1.613F;
			// 
			// fldYear4_1_J1
			// 
			this.fldYear4_1_J1.Height = 0.36F;
			this.fldYear4_1_J1.Left = 2.053F;
			this.fldYear4_1_J1.Name = "fldYear4_1_J1";
			this.fldYear4_1_J1.Style = "background-color: inactivecaption; font-weight: bold; text-align: center";
			this.fldYear4_1_J1.Text = "1 YEAR";
			this.fldYear4_1_J1.Top = 0.09F;
			this.fldYear4_1_J1.Width = 1.253F;
			// 
			// fldYear4_2_J1
			// 
			this.fldYear4_2_J1.Height = 0.36F;
			this.fldYear4_2_J1.Left = 3.306F;
			this.fldYear4_2_J1.Name = "fldYear4_2_J1";
			this.fldYear4_2_J1.Style = "background-color: inactivecaption; font-weight: bold; text-align: center";
			this.fldYear4_2_J1.Text = "2 YEARS";
			this.fldYear4_2_J1.Top = 0.09F;
			this.fldYear4_2_J1.Width = 1.243F;
			// 
			// fldYear4_3_J1
			// 
			this.fldYear4_3_J1.Height = 0.36F;
			this.fldYear4_3_J1.Left = 4.549007F;
			this.fldYear4_3_J1.Name = "fldYear4_3_J1";
			this.fldYear4_3_J1.Style = "background-color: inactivecaption; font-weight: bold; text-align: center";
			this.fldYear4_3_J1.Text = "3 YEARS";
			this.fldYear4_3_J1.Top = 0.09F;
			this.fldYear4_3_J1.Width = 1.249F;
			// 
			// fldYear1Advice4yrJ1
			// 
			this.fldYear1Advice4yrJ1.Height = 0.2F;
			this.fldYear1Advice4yrJ1.Left = 2.053F;
			this.fldYear1Advice4yrJ1.Name = "fldYear1Advice4yrJ1";
			this.fldYear1Advice4yrJ1.Style = "text-align: center";
			this.fldYear1Advice4yrJ1.Text = "<unknown>";
			this.fldYear1Advice4yrJ1.Top = 0.508F;
			this.fldYear1Advice4yrJ1.Width = 1.253F;
			// 
			// fldYear2Advice4yrJ1
			// 
			this.fldYear2Advice4yrJ1.Height = 0.2F;
			this.fldYear2Advice4yrJ1.Left = 3.306F;
			this.fldYear2Advice4yrJ1.Name = "fldYear2Advice4yrJ1";
			this.fldYear2Advice4yrJ1.Style = "text-align: center";
			this.fldYear2Advice4yrJ1.Text = "<unknown>";
			this.fldYear2Advice4yrJ1.Top = 0.508F;
			this.fldYear2Advice4yrJ1.Width = 1.243F;
			// 
			// fldYear3Advice4yrJ1
			// 
			this.fldYear3Advice4yrJ1.Height = 0.2F;
			this.fldYear3Advice4yrJ1.Left = 4.549007F;
			this.fldYear3Advice4yrJ1.Name = "fldYear3Advice4yrJ1";
			this.fldYear3Advice4yrJ1.Style = "text-align: center";
			this.fldYear3Advice4yrJ1.Text = "<unknown>";
			this.fldYear3Advice4yrJ1.Top = 0.508F;
			this.fldYear3Advice4yrJ1.Width = 1.249F;
			// 
			// fldYear4_4_J1
			// 
			this.fldYear4_4_J1.Height = 0.36F;
			this.fldYear4_4_J1.Left = 5.798007F;
			this.fldYear4_4_J1.Name = "fldYear4_4_J1";
			this.fldYear4_4_J1.Style = "background-color: inactivecaption; font-weight: bold; text-align: center";
			this.fldYear4_4_J1.Text = "TERM TO MATURITY\r\n4 YEARS";
			this.fldYear4_4_J1.Top = 0.09F;
			this.fldYear4_4_J1.Width = 1.594F;
			// 
			// fldYear4Advice4yrJ1
			// 
			this.fldYear4Advice4yrJ1.Height = 0.2F;
			this.fldYear4Advice4yrJ1.Left = 5.798007F;
			this.fldYear4Advice4yrJ1.Name = "fldYear4Advice4yrJ1";
			this.fldYear4Advice4yrJ1.Style = "text-align: center";
			this.fldYear4Advice4yrJ1.Text = "<unknown>";
			this.fldYear4Advice4yrJ1.Top = 0.508F;
			this.fldYear4Advice4yrJ1.Width = 1.594F;
			// 
			// line70
			// 
			this.line70.Height = 0F;
			this.line70.Left = 0.32F;
			this.line70.LineWeight = 1F;
			this.line70.Name = "line70";
			this.line70.Top = 0.6979999F;
			this.line70.Width = 7.072007F;
			this.line70.X1 = 0.32F;
			this.line70.X2 = 7.392007F;
			this.line70.Y1 = 0.6979999F;
			this.line70.Y2 = 0.6979999F;
			// 
			// line71
			// 
			this.line71.Height = 0F;
			this.line71.Left = 0.32F;
			this.line71.LineWeight = 1F;
			this.line71.Name = "line71";
			this.line71.Top = 0.9079999F;
			this.line71.Width = 7.072007F;
			this.line71.X1 = 0.32F;
			this.line71.X2 = 7.392007F;
			this.line71.Y1 = 0.9079999F;
			this.line71.Y2 = 0.9079999F;
			// 
			// line72
			// 
			this.line72.Height = 0F;
			this.line72.Left = 0.32F;
			this.line72.LineWeight = 1F;
			this.line72.Name = "line72";
			this.line72.Top = 1.088001F;
			this.line72.Width = 7.072007F;
			this.line72.X1 = 0.32F;
			this.line72.X2 = 7.392007F;
			this.line72.Y1 = 1.088001F;
			this.line72.Y2 = 1.088001F;
			// 
			// line73
			// 
			this.line73.Height = 0F;
			this.line73.Left = 0.32F;
			this.line73.LineWeight = 1F;
			this.line73.Name = "line73";
			this.line73.Top = 1.078001F;
			this.line73.Width = 7.072007F;
			this.line73.X1 = 0.32F;
			this.line73.X2 = 7.392007F;
			this.line73.Y1 = 1.078001F;
			this.line73.Y2 = 1.078001F;
			// 
			// label20
			// 
			this.label20.Height = 0.2F;
			this.label20.HyperLink = null;
			this.label20.Left = 0.32F;
			this.label20.Name = "label20";
			this.label20.Style = "background-color: LightSteelBlue; font-weight: bold";
			this.label20.Text = "   Effective Annual Cost";
			this.label20.Top = 0.9080006F;
			this.label20.Width = 1.733F;
			// 
			// label22
			// 
			this.label22.Height = 0.2F;
			this.label22.HyperLink = null;
			this.label22.Left = 0.39F;
			this.label22.Name = "label22";
			this.label22.Style = "";
			this.label22.Text = " Other";
			this.label22.Top = 0.7079999F;
			this.label22.Width = 1.613F;
			// 
			// fldYear1Other4yrJ1
			// 
			this.fldYear1Other4yrJ1.Height = 0.2F;
			this.fldYear1Other4yrJ1.Left = 2.054F;
			this.fldYear1Other4yrJ1.Name = "fldYear1Other4yrJ1";
			this.fldYear1Other4yrJ1.Style = "text-align: center";
			this.fldYear1Other4yrJ1.Text = "<unknown>";
			this.fldYear1Other4yrJ1.Top = 0.7080008F;
			this.fldYear1Other4yrJ1.Width = 1.253F;
			// 
			// fldYear2Other4yrJ1
			// 
			this.fldYear2Other4yrJ1.Height = 0.2F;
			this.fldYear2Other4yrJ1.Left = 3.307F;
			this.fldYear2Other4yrJ1.Name = "fldYear2Other4yrJ1";
			this.fldYear2Other4yrJ1.Style = "text-align: center";
			this.fldYear2Other4yrJ1.Text = "<unknown>";
			this.fldYear2Other4yrJ1.Top = 0.7080008F;
			this.fldYear2Other4yrJ1.Width = 1.243F;
			// 
			// fldYear3Other4yrJ1
			// 
			this.fldYear3Other4yrJ1.Height = 0.2F;
			this.fldYear3Other4yrJ1.Left = 4.550007F;
			this.fldYear3Other4yrJ1.Name = "fldYear3Other4yrJ1";
			this.fldYear3Other4yrJ1.Style = "text-align: center";
			this.fldYear3Other4yrJ1.Text = "<unknown>";
			this.fldYear3Other4yrJ1.Top = 0.7080008F;
			this.fldYear3Other4yrJ1.Width = 1.249F;
			// 
			// fldYear4Other4yrJ1
			// 
			this.fldYear4Other4yrJ1.Height = 0.2F;
			this.fldYear4Other4yrJ1.Left = 5.799007F;
			this.fldYear4Other4yrJ1.Name = "fldYear4Other4yrJ1";
			this.fldYear4Other4yrJ1.Style = "text-align: center";
			this.fldYear4Other4yrJ1.Text = "<unknown>";
			this.fldYear4Other4yrJ1.Top = 0.7080008F;
			this.fldYear4Other4yrJ1.Width = 1.594F;
			// 
			// fldYear4EAC4yrJ1
			// 
			this.fldYear4EAC4yrJ1.Height = 0.2F;
			this.fldYear4EAC4yrJ1.Left = 5.799007F;
			this.fldYear4EAC4yrJ1.Name = "fldYear4EAC4yrJ1";
			this.fldYear4EAC4yrJ1.Style = "background-color: LightSteelBlue; font-weight: bold; text-align: center";
			this.fldYear4EAC4yrJ1.Text = "<unknown>";
			this.fldYear4EAC4yrJ1.Top = 0.9080007F;
			this.fldYear4EAC4yrJ1.Width = 1.594F;
			// 
			// fldYear3EAC4yrJ1
			// 
			this.fldYear3EAC4yrJ1.Height = 0.2F;
			this.fldYear3EAC4yrJ1.Left = 4.550007F;
			this.fldYear3EAC4yrJ1.Name = "fldYear3EAC4yrJ1";
			this.fldYear3EAC4yrJ1.Style = "background-color: LightSteelBlue; font-weight: bold; text-align: center";
			this.fldYear3EAC4yrJ1.Text = "<unknown>";
			this.fldYear3EAC4yrJ1.Top = 0.9080007F;
			this.fldYear3EAC4yrJ1.Width = 1.249F;
			// 
			// fldYear2EAC4yrJ1
			// 
			this.fldYear2EAC4yrJ1.Height = 0.2F;
			this.fldYear2EAC4yrJ1.Left = 3.307F;
			this.fldYear2EAC4yrJ1.Name = "fldYear2EAC4yrJ1";
			this.fldYear2EAC4yrJ1.Style = "background-color: LightSteelBlue; font-weight: bold; text-align: center";
			this.fldYear2EAC4yrJ1.Text = "<unknown>";
			this.fldYear2EAC4yrJ1.Top = 0.9080007F;
			this.fldYear2EAC4yrJ1.Width = 1.243F;
			// 
			// fldYear1EAC4yrJ1
			// 
			this.fldYear1EAC4yrJ1.Height = 0.2F;
			this.fldYear1EAC4yrJ1.Left = 2.054F;
			this.fldYear1EAC4yrJ1.Name = "fldYear1EAC4yrJ1";
			this.fldYear1EAC4yrJ1.Style = "background-color: LightSteelBlue; font-weight: bold; text-align: center";
			this.fldYear1EAC4yrJ1.Text = "<unknown>";
			this.fldYear1EAC4yrJ1.Top = 0.9080007F;
			this.fldYear1EAC4yrJ1.Width = 1.253F;
			// 
			// line54
			// 
			this.line54.Height = 1.01F;
			this.line54.Left = 0.32F;
			this.line54.LineWeight = 1F;
			this.line54.Name = "line54";
			this.line54.Top = 0.09F;
			this.line54.Width = 0.001000017F;
			this.line54.X1 = 0.321F;
			this.line54.X2 = 0.32F;
			this.line54.Y1 = 0.09F;
			this.line54.Y2 = 1.1F;
			// 
			// line56
			// 
			this.line56.Height = 1.01F;
			this.line56.Left = 7.391F;
			this.line56.LineWeight = 1F;
			this.line56.Name = "line56";
			this.line56.Top = 0.09F;
			this.line56.Width = 0.001000404F;
			this.line56.X1 = 7.392F;
			this.line56.X2 = 7.391F;
			this.line56.Y1 = 0.09F;
			this.line56.Y2 = 1.1F;
			// 
			// line62
			// 
			this.line62.Height = 1.01F;
			this.line62.Left = 2.052F;
			this.line62.LineWeight = 1F;
			this.line62.Name = "line62";
			this.line62.Top = 0.09F;
			this.line62.Width = 0.0009999275F;
			this.line62.X1 = 2.053F;
			this.line62.X2 = 2.052F;
			this.line62.Y1 = 0.09F;
			this.line62.Y2 = 1.1F;
			// 
			// line63
			// 
			this.line63.Height = 1.01F;
			this.line63.Left = 4.55F;
			this.line63.LineWeight = 1F;
			this.line63.Name = "line63";
			this.line63.Top = 0.09F;
			this.line63.Width = 0.0009999275F;
			this.line63.X1 = 4.551F;
			this.line63.X2 = 4.55F;
			this.line63.Y1 = 0.09F;
			this.line63.Y2 = 1.1F;
			// 
			// line64
			// 
			this.line64.Height = 1.01F;
			this.line64.Left = 5.797F;
			this.line64.LineWeight = 1F;
			this.line64.Name = "line64";
			this.line64.Top = 0.09F;
			this.line64.Width = 0.0009999275F;
			this.line64.X1 = 5.798F;
			this.line64.X2 = 5.797F;
			this.line64.Y1 = 0.09F;
			this.line64.Y2 = 1.1F;
			// 
			// line65
			// 
			this.line65.Height = 1.013F;
			this.line65.Left = 3.305F;
			this.line65.LineWeight = 1F;
			this.line65.Name = "line65";
			this.line65.Top = 0.09F;
			this.line65.Width = 0.0009999275F;
			this.line65.X1 = 3.306F;
			this.line65.X2 = 3.305F;
			this.line65.Y1 = 0.09F;
			this.line65.Y2 = 1.103F;
			// 
			// line35
			// 
			this.line35.Height = 0F;
			this.line35.Left = 0.32F;
			this.line35.LineWeight = 1F;
			this.line35.Name = "line35";
			this.line35.Top = 1.103F;
			this.line35.Width = 7.072007F;
			this.line35.X1 = 0.32F;
			this.line35.X2 = 7.392007F;
			this.line35.Y1 = 1.103F;
			this.line35.Y2 = 1.103F;
			// 
			// line66
			// 
			this.line66.Height = 0F;
			this.line66.Left = 0.32F;
			this.line66.LineWeight = 1F;
			this.line66.Name = "line66";
			this.line66.Top = 0.91F;
			this.line66.Width = 7.07F;
			this.line66.X1 = 0.32F;
			this.line66.X2 = 7.39F;
			this.line66.Y1 = 0.91F;
			this.line66.Y2 = 0.91F;
			// 
			// line68
			// 
			this.line68.Height = 0F;
			this.line68.Left = 0.32F;
			this.line68.LineWeight = 1F;
			this.line68.Name = "line68";
			this.line68.Top = 0.09F;
			this.line68.Width = 7.072007F;
			this.line68.X1 = 0.32F;
			this.line68.X2 = 7.392007F;
			this.line68.Y1 = 0.09F;
			this.line68.Y2 = 0.09F;
			// 
			// line69
			// 
			this.line69.Height = 0F;
			this.line69.Left = 0.32F;
			this.line69.LineWeight = 1F;
			this.line69.Name = "line69";
			this.line69.Top = 0.4579999F;
			this.line69.Width = 7.072007F;
			this.line69.X1 = 0.32F;
			this.line69.X2 = 7.392007F;
			this.line69.Y1 = 0.4579999F;
			this.line69.Y2 = 0.4579999F;
			// 
			// gf13
			// 
			this.gf13.Height = 0F;
			this.gf13.Name = "gf13";
			this.gf13.Visible = false;
			// 
			// gh14
			// 
			this.gh14.CanShrink = true;
			this.gh14.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldNotesJ1_1,
            this.fldNotesJ1_3,
            this.fldNotesJ1_4_1,
            this.fldNotesJ1_4_2,
            this.fldNotesJ1_4_3,
            this.fldNotesJ1_4_4,
            this.fldNotesJ1_5});
			this.gh14.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.gh14.Height = 1.083333F;
			this.gh14.Name = "gh14";
			// 
			// fldNotesJ1_1
			// 
			this.fldNotesJ1_1.CanShrink = true;
			this.fldNotesJ1_1.Height = 0.185F;
			this.fldNotesJ1_1.Left = 0.32F;
			this.fldNotesJ1_1.Name = "fldNotesJ1_1";
			this.fldNotesJ1_1.Style = "font-size: 9.75pt; font-weight: bold; vertical-align: middle; ddo-char-set: 1";
			this.fldNotesJ1_1.Text = null;
			this.fldNotesJ1_1.Top = 0F;
			this.fldNotesJ1_1.Width = 7.161F;
			// 
			// fldNotesJ1_3
			// 
			this.fldNotesJ1_3.CanShrink = true;
			this.fldNotesJ1_3.Height = 0.185F;
			this.fldNotesJ1_3.Left = 0.32F;
			this.fldNotesJ1_3.Name = "fldNotesJ1_3";
			this.fldNotesJ1_3.Style = "vertical-align: middle";
			this.fldNotesJ1_3.Text = null;
			this.fldNotesJ1_3.Top = 0.26F;
			this.fldNotesJ1_3.Width = 7.161F;
			// 
			// fldNotesJ1_4_1
			// 
			this.fldNotesJ1_4_1.CanShrink = true;
			this.fldNotesJ1_4_1.Height = 0.185F;
			this.fldNotesJ1_4_1.Left = 0.32F;
			this.fldNotesJ1_4_1.Name = "fldNotesJ1_4_1";
			this.fldNotesJ1_4_1.Style = "text-justify: distribute; vertical-align: middle";
			this.fldNotesJ1_4_1.Text = null;
			this.fldNotesJ1_4_1.Top = 0.461F;
			this.fldNotesJ1_4_1.Width = 4.5F;
			// 
			// fldNotesJ1_4_2
			// 
			this.fldNotesJ1_4_2.CanShrink = true;
			this.fldNotesJ1_4_2.Height = 0.185F;
			this.fldNotesJ1_4_2.Left = 4.7F;
			this.fldNotesJ1_4_2.Name = "fldNotesJ1_4_2";
			this.fldNotesJ1_4_2.Style = "font-size: 9.75pt; font-weight: bold; text-justify: distribute; vertical-align: " +
    "middle; white-space: nowrap; ddo-char-set: 0";
			this.fldNotesJ1_4_2.Text = null;
			this.fldNotesJ1_4_2.Top = 0.461F;
			this.fldNotesJ1_4_2.Width = 1.57F;
			// 
			// fldNotesJ1_4_3
			// 
			this.fldNotesJ1_4_3.CanShrink = true;
			this.fldNotesJ1_4_3.Height = 0.185F;
			this.fldNotesJ1_4_3.Left = 6.165F;
			this.fldNotesJ1_4_3.Name = "fldNotesJ1_4_3";
			this.fldNotesJ1_4_3.Style = "text-justify: distribute; vertical-align: middle; white-space: nowrap";
			this.fldNotesJ1_4_3.Text = null;
			this.fldNotesJ1_4_3.Top = 0.4549999F;
			this.fldNotesJ1_4_3.Width = 1.316F;
			// 
			// fldNotesJ1_4_4
			// 
			this.fldNotesJ1_4_4.CanShrink = true;
			this.fldNotesJ1_4_4.Height = 0.185F;
			this.fldNotesJ1_4_4.Left = 0.32F;
			this.fldNotesJ1_4_4.Name = "fldNotesJ1_4_4";
			this.fldNotesJ1_4_4.Style = "vertical-align: middle";
			this.fldNotesJ1_4_4.Text = null;
			this.fldNotesJ1_4_4.Top = 0.636F;
			this.fldNotesJ1_4_4.Width = 7.161F;
			// 
			// fldNotesJ1_5
			// 
			this.fldNotesJ1_5.CanShrink = true;
			this.fldNotesJ1_5.Height = 0.185F;
			this.fldNotesJ1_5.Left = 0.3200001F;
			this.fldNotesJ1_5.Name = "fldNotesJ1_5";
			this.fldNotesJ1_5.Style = "vertical-align: middle";
			this.fldNotesJ1_5.Text = null;
			this.fldNotesJ1_5.Top = 0.8330001F;
			this.fldNotesJ1_5.Width = 7.161F;
			// 
			// gf14
			// 
			this.gf14.Height = 0F;
			this.gf14.Name = "gf14";
			this.gf14.Visible = false;
			// 
			// ghEAC
			// 
			this.ghEAC.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label26});
			this.ghEAC.Height = 0.2083333F;
			this.ghEAC.Name = "ghEAC";
			this.ghEAC.Visible = false;
			// 
			// label26
			// 
			this.label26.Height = 0.15F;
			this.label26.HyperLink = null;
			this.label26.Left = 0.32F;
			this.label26.Name = "label26";
			this.label26.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; vertical-align: middle";
			this.label26.Text = "EAC Table";
			this.label26.Top = 0.044F;
			this.label26.Width = 7.062F;
			// 
			// gfEAC
			// 
			this.gfEAC.Height = 0.25F;
			this.gfEAC.Name = "gfEAC";
			this.gfEAC.Visible = false;
			// 
			// gh15
			// 
			this.gh15.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label29,
            this.fldYear1Charges,
            this.line67,
            this.line74,
            this.line75,
            this.line80,
            this.line82,
            this.label34});
			this.gh15.Height = 0.845F;
			this.gh15.Name = "gh15";
			this.gh15.Visible = false;
			// 
			// label29
			// 
			this.label29.Height = 0.5330001F;
			this.label29.HyperLink = null;
			this.label29.Left = 0.35F;
			this.label29.Name = "label29";
			this.label29.Style = "";
			this.label29.Text = "The reduction in the total value of premiums at the end of year 1 due to charges i" +
    "s:";
			this.label29.Top = 0.21F;
			this.label29.Width = 2.127F;
			// 
			// fldYear1Charges
			// 
			this.fldYear1Charges.Height = 0.2F;
			this.fldYear1Charges.Left = 3.08F;
			this.fldYear1Charges.Name = "fldYear1Charges";
			this.fldYear1Charges.Style = "text-align: center";
			this.fldYear1Charges.Text = "<unknown>";
			this.fldYear1Charges.Top = 0.37F;
			this.fldYear1Charges.Width = 0.796F;
			// 
			// line67
			// 
			this.line67.Height = 0.52F;
			this.line67.Left = 3.08F;
			this.line67.LineWeight = 1F;
			this.line67.Name = "line67";
			this.line67.Top = 0.21F;
			this.line67.Width = 0F;
			this.line67.X1 = 3.08F;
			this.line67.X2 = 3.08F;
			this.line67.Y1 = 0.21F;
			this.line67.Y2 = 0.73F;
			// 
			// line74
			// 
			this.line74.Height = 0F;
			this.line74.Left = 0.32F;
			this.line74.LineWeight = 1F;
			this.line74.Name = "line74";
			this.line74.Top = 0.21F;
			this.line74.Width = 3.56F;
			this.line74.X1 = 0.32F;
			this.line74.X2 = 3.88F;
			this.line74.Y1 = 0.21F;
			this.line74.Y2 = 0.21F;
			// 
			// line75
			// 
			this.line75.Height = 0F;
			this.line75.Left = 0.32F;
			this.line75.LineWeight = 1F;
			this.line75.Name = "line75";
			this.line75.Top = 0.73F;
			this.line75.Width = 3.56F;
			this.line75.X1 = 0.32F;
			this.line75.X2 = 3.88F;
			this.line75.Y1 = 0.73F;
			this.line75.Y2 = 0.73F;
			// 
			// line80
			// 
			this.line80.Height = 0.52F;
			this.line80.Left = 3.879984F;
			this.line80.LineWeight = 1F;
			this.line80.Name = "line80";
			this.line80.Top = 0.21F;
			this.line80.Width = 0F;
			this.line80.X1 = 3.879984F;
			this.line80.X2 = 3.879984F;
			this.line80.Y1 = 0.21F;
			this.line80.Y2 = 0.73F;
			// 
			// line82
			// 
			this.line82.Height = 0.52F;
			this.line82.Left = 0.32F;
			this.line82.LineWeight = 1F;
			this.line82.Name = "line82";
			this.line82.Top = 0.21F;
			this.line82.Width = 0F;
			this.line82.X1 = 0.32F;
			this.line82.X2 = 0.32F;
			this.line82.Y1 = 0.21F;
			this.line82.Y2 = 0.73F;
			// 
			// label34
			// 
			this.label34.Height = 0.19F;
			this.label34.HyperLink = null;
			this.label34.Left = 0.32F;
			this.label34.Name = "label34";
			this.label34.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; vertical-align: middle";
			this.label34.Text = "Additional Measure - impact of charges in the first year";
			this.label34.Top = 0F;
			this.label34.Width = 7.062F;
			// 
			// gf15
			// 
			this.gf15.Height = 0.25F;
			this.gf15.Name = "gf15";
			this.gf15.Visible = false;
			// 
			// G10_EffectiveAnnualCost
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.ghHeader);
			this.Sections.Add(this.gh1);
			this.Sections.Add(this.gh2);
			this.Sections.Add(this.gh3);
			this.Sections.Add(this.gh9);
			this.Sections.Add(this.gh10);
			this.Sections.Add(this.gh4);
			this.Sections.Add(this.gh4_5);
			this.Sections.Add(this.ghEAC);
			this.Sections.Add(this.gh5);
			this.Sections.Add(this.gh6);
			this.Sections.Add(this.gh11);
			this.Sections.Add(this.gh12);
			this.Sections.Add(this.gh13);
			this.Sections.Add(this.gh15);
			this.Sections.Add(this.gh7);
			this.Sections.Add(this.gh8);
			this.Sections.Add(this.gh14);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.gf14);
			this.Sections.Add(this.gf8);
			this.Sections.Add(this.gf7);
			this.Sections.Add(this.gf15);
			this.Sections.Add(this.gf13);
			this.Sections.Add(this.gf12);
			this.Sections.Add(this.gf11);
			this.Sections.Add(this.gf6);
			this.Sections.Add(this.gf5);
			this.Sections.Add(this.gfEAC);
			this.Sections.Add(this.gf4_5);
			this.Sections.Add(this.gf4);
			this.Sections.Add(this.gf9);
			this.Sections.Add(this.gf10);
			this.Sections.Add(this.gf3);
			this.Sections.Add(this.gf2);
			this.Sections.Add(this.gf1);
			this.Sections.Add(this.gfFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-" +
            "size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: i" +
            "talic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.lblHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldEAC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picture1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picture2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picture3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldInvestCharge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAdviceCharge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAdminCharge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldOtherCharge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1InvMan3yr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1Advice3yr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1Admin3yr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1Other3yr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1EAC3yr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2InvMan3yr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2Advice3yr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2Admin3yr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2Other3yr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2EAC3yr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3InvMan3yr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3Advice3yr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3Admin3yr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3Other3yr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3EAC3yr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotes010)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotesHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotes012)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotes014)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotes016)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotes020)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotes021)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotes022)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotes023)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotes024)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotes025)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotes026)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotes027)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotes023_5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2_2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1InvMan)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1Advice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1Admin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1Other)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1EAC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2InvMan)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2Advice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2Admin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2Other)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2EAC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3InvMan)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3Advice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3Admin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3Other)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3EAC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2_4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear4InvMan)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear4Advice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear4Admin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear4Other)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear4EAC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldReturn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picture4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAdviceChargeJ1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldOtherChargesJ1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2EAC2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2InvMan2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2Advice2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2Other2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3_2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1InvMan2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1Advice2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1Admin2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1Other2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1EAC2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2Admin2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3_1_J1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3_2_J1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3_3_J1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1Advice3yrJ1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1Other3yrJ1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1EAC3yrJ1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2Advice3yrJ1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2Other3yrJ1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2EAC3yrJ1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3Advice3yrJ1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3Other3yrJ1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3EAC3yrJ1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear4_1_J1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear4_2_J1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear4_3_J1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1Advice4yrJ1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2Advice4yrJ1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3Advice4yrJ1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear4_4_J1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear4Advice4yrJ1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1Other4yrJ1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2Other4yrJ1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3Other4yrJ1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear4Other4yrJ1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear4EAC4yrJ1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear3EAC4yrJ1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear2EAC4yrJ1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1EAC4yrJ1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotesJ1_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotesJ1_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotesJ1_4_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotesJ1_4_2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotesJ1_4_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotesJ1_4_4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotesJ1_5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1Charges)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion

		/// <summary>
		/// The detail is zero height and hidden, so all printed content lives in the group headers.
		/// line7 sits inside it and never shows.
		/// </summary>
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.Line line7;
		private DataDynamics.ActiveReports.GroupHeader ghHeader;
		private DataDynamics.ActiveReports.Line Line10;
		private DataDynamics.ActiveReports.Label lblHeader;
		/// <summary>
		/// The design-time text "&lt;Unknown&gt;" prints as it stands unless it is replaced at run
		/// time.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox fldEAC;
		private DataDynamics.ActiveReports.GroupFooter gfFooter;
		/// <summary>
		/// gh1, gh2, gh3 and gh9 each hold one stretched picture of 7.161 by 1.208. All four start
		/// hidden.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader gh1;
		/// <summary>
		/// The image loads from the resource key "picture1.ImageData". Renaming the field without
		/// renaming that key breaks the lookup. The same applies to picture2 to picture4.
		/// </summary>
		private DataDynamics.ActiveReports.Picture picture1;
		private DataDynamics.ActiveReports.GroupFooter gf1;
		private DataDynamics.ActiveReports.GroupHeader gh2;
		private DataDynamics.ActiveReports.Picture picture2;
		private DataDynamics.ActiveReports.GroupFooter gf2;
		private DataDynamics.ActiveReports.GroupHeader gh3;
		private DataDynamics.ActiveReports.Picture picture3;
		private DataDynamics.ActiveReports.GroupFooter gf3;
		/// <summary>
		/// This section holds the four charge descriptions side by side. The divider lines at 0.31,
		/// 2.253, 3.946, 5.619 and 7.487 must stay between the text boxes, which start at 0.39,
		/// 2.323, 4.006 and 5.678.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader gh4;
		private DataDynamics.ActiveReports.GroupFooter gf4;
		/// <summary>
		/// This is the three-year term table. The columns are chained by Left + Width, for example
		/// 2.053 + 1.683 = 3.736, then 3.736 + 1.813 = 5.549, then 5.549 + 1.843 = 7.392. The
		/// vertical lines sit at those edges, so any width change must shift every later column and
		/// its line.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader gh5;
		private DataDynamics.ActiveReports.GroupFooter gf5;
		/// <summary>
		/// These are notes lines. Most start with null text and CanShrink set, so empty lines can
		/// collapse.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader gh7;
		private DataDynamics.ActiveReports.TextBox fldNotes010;
		private DataDynamics.ActiveReports.TextBox fldNotesHeader;
		private DataDynamics.ActiveReports.GroupFooter gf7;
		/// <summary>
		/// FirstDetail keeps this header on the same page as the first detail.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader gh8;
		private DataDynamics.ActiveReports.TextBox fldNotes;
		private DataDynamics.ActiveReports.GroupFooter gf8;
		/// <summary>
		/// This is the four-year term table, despite the fldYear2_ prefix on its column headings.
		/// Its edges are 2.053, 3.306, 4.549, 5.798 and 7.392.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader gh6;
		private DataDynamics.ActiveReports.GroupFooter gf6;
		private DataDynamics.ActiveReports.GroupHeader gh4_5;
		private DataDynamics.ActiveReports.TextBox fldReturn;
		private DataDynamics.ActiveReports.GroupFooter gf4_5;
		private DataDynamics.ActiveReports.TextBox fldInvestCharge;
		private DataDynamics.ActiveReports.TextBox fldAdviceCharge;
		private DataDynamics.ActiveReports.TextBox fldAdminCharge;
		private DataDynamics.ActiveReports.TextBox fldOtherCharge;
		private DataDynamics.ActiveReports.Line line29;
		private DataDynamics.ActiveReports.Line line30;
		private DataDynamics.ActiveReports.Line line31;
		private DataDynamics.ActiveReports.Line line32;
		private DataDynamics.ActiveReports.Line line33;
		private DataDynamics.ActiveReports.Line line28;
		private DataDynamics.ActiveReports.Label label1;
		private DataDynamics.ActiveReports.Label label2;
		private DataDynamics.ActiveReports.Label label3;
		private DataDynamics.ActiveReports.Label label4;
		private DataDynamics.ActiveReports.Label label5;
		private DataDynamics.ActiveReports.Label label6;
		private DataDynamics.ActiveReports.TextBox fldYear1;
		private DataDynamics.ActiveReports.TextBox fldYear2;
		private DataDynamics.ActiveReports.TextBox fldYear3;
		private DataDynamics.ActiveReports.TextBox fldYear1InvMan3yr;
		private DataDynamics.ActiveReports.TextBox fldYear1Advice3yr;
		private DataDynamics.ActiveReports.TextBox fldYear1Admin3yr;
		private DataDynamics.ActiveReports.TextBox fldYear1Other3yr;
		private DataDynamics.ActiveReports.TextBox fldYear1EAC3yr;
		private DataDynamics.ActiveReports.TextBox fldYear2InvMan3yr;
		private DataDynamics.ActiveReports.TextBox fldYear2Advice3yr;
		private DataDynamics.ActiveReports.TextBox fldYear2Admin3yr;
		private DataDynamics.ActiveReports.TextBox fldYear2Other3yr;
		private DataDynamics.ActiveReports.TextBox fldYear2EAC3yr;
		private DataDynamics.ActiveReports.TextBox fldYear3InvMan3yr;
		private DataDynamics.ActiveReports.TextBox fldYear3Advice3yr;
		private DataDynamics.ActiveReports.TextBox fldYear3Admin3yr;
		private DataDynamics.ActiveReports.TextBox fldYear3Other3yr;
		private DataDynamics.ActiveReports.TextBox fldYear3EAC3yr;
		/// <summary>
		/// Each horizontal rule uses the same Y as a row Top: 0.448, 0.648, 0.838, 1.038 and 1.238.
		/// Move a row and its rule together.
		/// </summary>
		private DataDynamics.ActiveReports.Line line2;
		private DataDynamics.ActiveReports.Line line3;
		private DataDynamics.ActiveReports.Line line4;
		private DataDynamics.ActiveReports.Line line5;
		private DataDynamics.ActiveReports.Line line6;
		private DataDynamics.ActiveReports.Line line8;
		private DataDynamics.ActiveReports.Line line9;
		private DataDynamics.ActiveReports.Line line11;
		private DataDynamics.ActiveReports.Line line18;
		private DataDynamics.ActiveReports.Line line19;
		private DataDynamics.ActiveReports.Line line20;
		private DataDynamics.ActiveReports.Line line1;
		private DataDynamics.ActiveReports.TextBox fldNotes020;
		private DataDynamics.ActiveReports.TextBox fldNotes021;
		private DataDynamics.ActiveReports.TextBox fldNotes022;
		/// <summary>
		/// CanGrow false and MultiLine false hold this field to one line of 0.177, so text that
		/// does not fit is cut off. fldNotes024 works the same way.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox fldNotes023;
		private DataDynamics.ActiveReports.TextBox fldNotes024;
		private DataDynamics.ActiveReports.TextBox fldNotes025;
		private DataDynamics.ActiveReports.TextBox fldNotes026;
		private DataDynamics.ActiveReports.TextBox fldNotes027;
		private DataDynamics.ActiveReports.TextBox fldNotes012;
		private DataDynamics.ActiveReports.TextBox fldNotes014;
		/// <summary>
		/// This is a bullet for fldNotes012. Its Left 0.32 plus its Width 0.179 gives that field's
		/// Left of 0.499. textBox4 serves fldNotes014 in the same way.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox textBox3;
		private DataDynamics.ActiveReports.TextBox textBox4;
		private DataDynamics.ActiveReports.TextBox fldNotes016;
		private DataDynamics.ActiveReports.TextBox fldNotes023_5;
		private DataDynamics.ActiveReports.Label label7;
		private DataDynamics.ActiveReports.Label label8;
		private DataDynamics.ActiveReports.Label label9;
		private DataDynamics.ActiveReports.Label label10;
		private DataDynamics.ActiveReports.Label label11;
		private DataDynamics.ActiveReports.Label label12;
		private DataDynamics.ActiveReports.TextBox fldYear2_1;
		private DataDynamics.ActiveReports.TextBox fldYear2_2;
		private DataDynamics.ActiveReports.TextBox fldYear2_3;
		private DataDynamics.ActiveReports.TextBox fldYear1InvMan;
		private DataDynamics.ActiveReports.TextBox fldYear1Advice;
		private DataDynamics.ActiveReports.TextBox fldYear1Admin;
		private DataDynamics.ActiveReports.TextBox fldYear1Other;
		private DataDynamics.ActiveReports.TextBox fldYear1EAC;
		private DataDynamics.ActiveReports.TextBox fldYear2InvMan;
		private DataDynamics.ActiveReports.TextBox fldYear2Advice;
		private DataDynamics.ActiveReports.TextBox fldYear2Admin;
		private DataDynamics.ActiveReports.TextBox fldYear2Other;
		private DataDynamics.ActiveReports.TextBox fldYear2EAC;
		private DataDynamics.ActiveReports.TextBox fldYear3InvMan;
		private DataDynamics.ActiveReports.TextBox fldYear3Advice;
		private DataDynamics.ActiveReports.TextBox fldYear3Admin;
		private DataDynamics.ActiveReports.TextBox fldYear3Other;
		private DataDynamics.ActiveReports.TextBox fldYear3EAC;
		private DataDynamics.ActiveReports.TextBox fldYear2_4;
		private DataDynamics.ActiveReports.TextBox fldYear4InvMan;
		private DataDynamics.ActiveReports.TextBox fldYear4Advice;
		private DataDynamics.ActiveReports.TextBox fldYear4Admin;
		private DataDynamics.ActiveReports.TextBox fldYear4Other;
		private DataDynamics.ActiveReports.TextBox fldYear4EAC;
		private DataDynamics.ActiveReports.Line line12;
		private DataDynamics.ActiveReports.Line line13;
		private DataDynamics.ActiveReports.Line line14;
		private DataDynamics.ActiveReports.Line line15;
		private DataDynamics.ActiveReports.Line line16;
		private DataDynamics.ActiveReports.Line line17;
		private DataDynamics.ActiveReports.Line line21;
		private DataDynamics.ActiveReports.Line line22;
		private DataDynamics.ActiveReports.Line line23;
		private DataDynamics.ActiveReports.Line line24;
		private DataDynamics.ActiveReports.Line line25;
		private DataDynamics.ActiveReports.Line line26;
		private DataDynamics.ActiveReports.Line line27;
		private DataDynamics.ActiveReports.GroupHeader gh9;
		private DataDynamics.ActiveReports.Picture picture4;
		private DataDynamics.ActiveReports.GroupHeader gh10;
		private DataDynamics.ActiveReports.TextBox fldAdviceChargeJ1;
		private DataDynamics.ActiveReports.TextBox fldOtherChargesJ1;
		private DataDynamics.ActiveReports.Line line36;
		private DataDynamics.ActiveReports.Line line37;
		private DataDynamics.ActiveReports.Line line34;
		private DataDynamics.ActiveReports.Line line38;
		private DataDynamics.ActiveReports.GroupFooter gf9;
		private DataDynamics.ActiveReports.GroupFooter gf10;
		/// <summary>
		/// This is the two-year term table, despite the fldYear3_ prefix on its headings. It ends
		/// at 4.89, not 7.392.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader gh11;
		private DataDynamics.ActiveReports.TextBox fldYear2EAC2;
		private DataDynamics.ActiveReports.TextBox fldYear2InvMan2;
		private DataDynamics.ActiveReports.TextBox fldYear2Advice2;
		private DataDynamics.ActiveReports.TextBox fldYear2Other2;
		private DataDynamics.ActiveReports.TextBox fldYear3_2;
		private DataDynamics.ActiveReports.Label label13;
		private DataDynamics.ActiveReports.Label label14;
		private DataDynamics.ActiveReports.Label label15;
		private DataDynamics.ActiveReports.Label label16;
		private DataDynamics.ActiveReports.Label label17;
		private DataDynamics.ActiveReports.Label label18;
		private DataDynamics.ActiveReports.TextBox fldYear3_1;
		private DataDynamics.ActiveReports.TextBox fldYear1InvMan2;
		private DataDynamics.ActiveReports.TextBox fldYear1Advice2;
		private DataDynamics.ActiveReports.TextBox fldYear1Admin2;
		private DataDynamics.ActiveReports.TextBox fldYear1Other2;
		private DataDynamics.ActiveReports.TextBox fldYear1EAC2;
		private DataDynamics.ActiveReports.Line line39;
		private DataDynamics.ActiveReports.Line line40;
		private DataDynamics.ActiveReports.Line line41;
		private DataDynamics.ActiveReports.Line line42;
		private DataDynamics.ActiveReports.Line line43;
		private DataDynamics.ActiveReports.Line line44;
		private DataDynamics.ActiveReports.Line line45;
		private DataDynamics.ActiveReports.Line line46;
		private DataDynamics.ActiveReports.Line line47;
		private DataDynamics.ActiveReports.Line line48;
		private DataDynamics.ActiveReports.Line line49;
		private DataDynamics.ActiveReports.TextBox fldYear2Admin2;
		private DataDynamics.ActiveReports.GroupFooter gf11;
		/// <summary>
		/// This three-year table has only the Advice and Other rows plus the Effective Annual Cost
		/// row. Its columns match gh5.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader gh12;
		private DataDynamics.ActiveReports.Label label19;
		private DataDynamics.ActiveReports.Label label21;
		private DataDynamics.ActiveReports.Label label23;
		private DataDynamics.ActiveReports.Label label24;
		private DataDynamics.ActiveReports.TextBox fldYear3_1_J1;
		private DataDynamics.ActiveReports.TextBox fldYear3_2_J1;
		private DataDynamics.ActiveReports.TextBox fldYear3_3_J1;
		private DataDynamics.ActiveReports.TextBox fldYear1Advice3yrJ1;
		private DataDynamics.ActiveReports.TextBox fldYear1Other3yrJ1;
		private DataDynamics.ActiveReports.TextBox fldYear1EAC3yrJ1;
		private DataDynamics.ActiveReports.TextBox fldYear2Advice3yrJ1;
		private DataDynamics.ActiveReports.TextBox fldYear2Other3yrJ1;
		private DataDynamics.ActiveReports.TextBox fldYear2EAC3yrJ1;
		private DataDynamics.ActiveReports.TextBox fldYear3Advice3yrJ1;
		private DataDynamics.ActiveReports.TextBox fldYear3Other3yrJ1;
		private DataDynamics.ActiveReports.TextBox fldYear3EAC3yrJ1;
		private DataDynamics.ActiveReports.Line line52;
		private DataDynamics.ActiveReports.Line line53;
		private DataDynamics.ActiveReports.Line line55;
		private DataDynamics.ActiveReports.Line line57;
		private DataDynamics.ActiveReports.Line line58;
		private DataDynamics.ActiveReports.Line line59;
		private DataDynamics.ActiveReports.Line line60;
		private DataDynamics.ActiveReports.Line line61;
		private DataDynamics.ActiveReports.Line line50;
		private DataDynamics.ActiveReports.Line line51;
		private DataDynamics.ActiveReports.GroupFooter gf12;
		/// <summary>
		/// This four-year table has only the Advice and Other rows plus the Effective Annual Cost
		/// row. Its columns match gh6.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader gh13;
		private DataDynamics.ActiveReports.Label label25;
		private DataDynamics.ActiveReports.Label label27;
		private DataDynamics.ActiveReports.TextBox fldYear4_1_J1;
		private DataDynamics.ActiveReports.TextBox fldYear4_2_J1;
		private DataDynamics.ActiveReports.TextBox fldYear4_3_J1;
		private DataDynamics.ActiveReports.TextBox fldYear1Advice4yrJ1;
		private DataDynamics.ActiveReports.TextBox fldYear2Advice4yrJ1;
		private DataDynamics.ActiveReports.TextBox fldYear3Advice4yrJ1;
		private DataDynamics.ActiveReports.TextBox fldYear4_4_J1;
		private DataDynamics.ActiveReports.TextBox fldYear4Advice4yrJ1;
		private DataDynamics.ActiveReports.Line line70;
		private DataDynamics.ActiveReports.Line line71;
		private DataDynamics.ActiveReports.Line line72;
		private DataDynamics.ActiveReports.Line line73;
		private DataDynamics.ActiveReports.Label label20;
		private DataDynamics.ActiveReports.Label label22;
		private DataDynamics.ActiveReports.TextBox fldYear1Other4yrJ1;
		private DataDynamics.ActiveReports.TextBox fldYear2Other4yrJ1;
		private DataDynamics.ActiveReports.TextBox fldYear3Other4yrJ1;
		private DataDynamics.ActiveReports.TextBox fldYear4Other4yrJ1;
		private DataDynamics.ActiveReports.TextBox fldYear4EAC4yrJ1;
		private DataDynamics.ActiveReports.TextBox fldYear3EAC4yrJ1;
		private DataDynamics.ActiveReports.TextBox fldYear2EAC4yrJ1;
		private DataDynamics.ActiveReports.TextBox fldYear1EAC4yrJ1;
		private DataDynamics.ActiveReports.Line line54;
		private DataDynamics.ActiveReports.Line line56;
		private DataDynamics.ActiveReports.Line line62;
		private DataDynamics.ActiveReports.Line line63;
		private DataDynamics.ActiveReports.Line line64;
		private DataDynamics.ActiveReports.Line line65;
		private DataDynamics.ActiveReports.Line line35;
		private DataDynamics.ActiveReports.Line line66;
		private DataDynamics.ActiveReports.Line line68;
		private DataDynamics.ActiveReports.Line line69;
		private DataDynamics.ActiveReports.GroupFooter gf13;
		/// <summary>
		/// FirstDetail keeps these notes together with the first detail.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader gh14;
		private DataDynamics.ActiveReports.TextBox fldNotesJ1_1;
		private DataDynamics.ActiveReports.TextBox fldNotesJ1_3;
		/// <summary>
		/// This field and fldNotesJ1_4_2 and fldNotesJ1_4_3 share one row near 0.461. Splitting the
		/// line this way lets the middle piece be bold and non-wrapping.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox fldNotesJ1_4_1;
		private DataDynamics.ActiveReports.TextBox fldNotesJ1_4_2;
		private DataDynamics.ActiveReports.TextBox fldNotesJ1_4_3;
		private DataDynamics.ActiveReports.TextBox fldNotesJ1_4_4;
		private DataDynamics.ActiveReports.TextBox fldNotesJ1_5;
		private DataDynamics.ActiveReports.GroupFooter gf14;
		private DataDynamics.ActiveReports.GroupHeader ghEAC;
		private DataDynamics.ActiveReports.Label label26;
		private DataDynamics.ActiveReports.GroupFooter gfEAC;
		/// <summary>
		/// This section shows the first-year impact of charges. It starts hidden and holds one
		/// value in a box from 0.32 to 3.88.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader gh15;
		private DataDynamics.ActiveReports.Label label29;
		private DataDynamics.ActiveReports.TextBox fldYear1Charges;
		private DataDynamics.ActiveReports.Line line67;
		private DataDynamics.ActiveReports.Line line74;
		private DataDynamics.ActiveReports.Line line75;
		private DataDynamics.ActiveReports.Line line80;
		private DataDynamics.ActiveReports.Line line82;
		private DataDynamics.ActiveReports.Label label34;
		private DataDynamics.ActiveReports.GroupFooter gf15;
	}
}
