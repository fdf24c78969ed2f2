/*
 * Builds a subreport for a quote that shows underwriting notes and requirements. The constructor
 * stores the quote, builds the section layout in InitializeComponent, and then calls PopulateData,
 * which reads CurrentQuote and shows or hides whole sections. PopulateData checks three cases in
 * order and returns after the first two. Package class "L" shows the future-choice section,
 * country "ZAF" shows only the note, and any other quote fills the ACE lines plus a name, proposal
 * and medical block for up to two insured lives.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_C
{
	public class C1a_UnderwritingACE : DalroRel.Reports.AbstractReport
	{
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.TextBox fldACE1a;
        private DataDynamics.ActiveReports.TextBox fldACE1b;
        private DataDynamics.ActiveReports.TextBox fldACE1c;
        /// <summary>
        /// Holds the first insured life's name, proposal line, medical heading and medical
        /// description; ghLife2 holds the same four fields for the second life.
        /// </summary>
        private DataDynamics.ActiveReports.GroupHeader ghLife1;
        private DataDynamics.ActiveReports.TextBox fldCltName1;
        private DataDynamics.ActiveReports.TextBox fldProp1;
        private DataDynamics.ActiveReports.TextBox fldMedHead1;
        private DataDynamics.ActiveReports.TextBox fldMedDescr1;
        private DataDynamics.ActiveReports.GroupHeader ghLife2;
        private DataDynamics.ActiveReports.TextBox fldCltName2;
        private DataDynamics.ActiveReports.TextBox fldProp2;
        private DataDynamics.ActiveReports.TextBox fldMedHead2;
        private DataDynamics.ActiveReports.TextBox fldMedDescr2;
        /// <summary>
        /// The designer starts this section hidden, and only the package class "L" branch of
        /// PopulateData turns it on.
        /// </summary>
        private DataDynamics.ActiveReports.GroupHeader ghFutureChoice;
        private DataDynamics.ActiveReports.TextBox fldFutureChoice;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox lblUnderWrNote;
        /// <summary>
        /// fldAce2a and fldAce2b sit in the Detail section on one line, below lblUnderWrNote.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox fldAce2a;
        private DataDynamics.ActiveReports.TextBox fldAce2b;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
        private DataDynamics.ActiveReports.GroupFooter gfLife2;
        private DataDynamics.ActiveReports.GroupFooter gfLife1;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;

		public C1a_UnderwritingACE(Model.Quote quote)
		{
            // CurrentQuote has to be set first, because PopulateData reads it.
            CurrentQuote = quote; 

			//
			// Required for ActiveReports Designer support
			//
			InitializeComponent();

            // This must come after InitializeComponent, since PopulateData writes to controls that
            // InitializeComponent creates.
            PopulateData();
		}
        private void C1a_UnderwritingACE_ReportStart(object sender, EventArgs eArgs)
        { }

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(C1a_UnderwritingACE));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.lblUnderWrNote = new DataDynamics.ActiveReports.TextBox();
            this.fldAce2a = new DataDynamics.ActiveReports.TextBox();
            this.fldAce2b = new DataDynamics.ActiveReports.TextBox();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldACE1a = new DataDynamics.ActiveReports.TextBox();
            this.fldACE1b = new DataDynamics.ActiveReports.TextBox();
            this.fldACE1c = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghLife1 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldCltName1 = new DataDynamics.ActiveReports.TextBox();
            this.fldProp1 = new DataDynamics.ActiveReports.TextBox();
            this.fldMedHead1 = new DataDynamics.ActiveReports.TextBox();
            this.fldMedDescr1 = new DataDynamics.ActiveReports.TextBox();
            this.gfLife1 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghLife2 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldCltName2 = new DataDynamics.ActiveReports.TextBox();
            this.fldProp2 = new DataDynamics.ActiveReports.TextBox();
            this.fldMedHead2 = new DataDynamics.ActiveReports.TextBox();
            this.fldMedDescr2 = new DataDynamics.ActiveReports.TextBox();
            this.gfLife2 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghFutureChoice = new DataDynamics.ActiveReports.GroupHeader();
            this.fldFutureChoice = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblUnderWrNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAce2a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAce2b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldACE1a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldACE1b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldACE1c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCltName1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldProp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldMedHead1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldMedDescr1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCltName2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldProp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldMedHead2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldMedDescr2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFutureChoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblUnderWrNote,
            this.fldAce2a,
            this.fldAce2b});
            this.Detail.Height = 0.6444445F;
            this.Detail.Name = "Detail";
            // 
            // lblUnderWrNote
            // 
            this.lblUnderWrNote.Border.BottomColor = System.Drawing.Color.Black;
            this.lblUnderWrNote.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblUnderWrNote.Border.LeftColor = System.Drawing.Color.Black;
            this.lblUnderWrNote.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblUnderWrNote.Border.RightColor = System.Drawing.Color.Black;
            this.lblUnderWrNote.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblUnderWrNote.Border.TopColor = System.Drawing.Color.Black;
            this.lblUnderWrNote.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblUnderWrNote.Height = 0.2F;
            this.lblUnderWrNote.Left = 0F;
            this.lblUnderWrNote.Name = "lblUnderWrNote";
            this.lblUnderWrNote.Style = "text-align: left; font-weight: bold; ";
            this.lblUnderWrNote.Text = null;
            this.lblUnderWrNote.Top = 0.0625F;
            this.lblUnderWrNote.Width = 7.375F;
            // 
            // fldAce2a
            // 
            this.fldAce2a.Border.BottomColor = System.Drawing.Color.Black;
            this.fldAce2a.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAce2a.Border.LeftColor = System.Drawing.Color.Black;
            this.fldAce2a.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAce2a.Border.RightColor = System.Drawing.Color.Black;
            this.fldAce2a.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAce2a.Border.TopColor = System.Drawing.Color.Black;
            this.fldAce2a.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAce2a.Height = 0.2F;
            this.fldAce2a.Left = 0F;
            this.fldAce2a.Name = "fldAce2a";
            this.fldAce2a.Style = "font-weight: bold; ";
            this.fldAce2a.Text = null;
            this.fldAce2a.Top = 0.375F;
            this.fldAce2a.Width = 6.0625F;
            // 
            // fldAce2b
            // 
            this.fldAce2b.Border.BottomColor = System.Drawing.Color.Black;
            this.fldAce2b.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAce2b.Border.LeftColor = System.Drawing.Color.Black;
            this.fldAce2b.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAce2b.Border.RightColor = System.Drawing.Color.Black;
            this.fldAce2b.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAce2b.Border.TopColor = System.Drawing.Color.Black;
            this.fldAce2b.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAce2b.Height = 0.2F;
            this.fldAce2b.Left = 2.5F;
            this.fldAce2b.Name = "fldAce2b";
            this.fldAce2b.Style = "font-weight: bold; ";
            this.fldAce2b.Text = null;
            this.fldAce2b.Top = 0.375F;
            this.fldAce2b.Width = 1.8125F;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.CanShrink = true;
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldACE1a,
            this.fldACE1b,
            this.fldACE1c});
            this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.GroupHeader1.Height = 0.25F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // fldACE1a
            // 
            this.fldACE1a.Border.BottomColor = System.Drawing.Color.Black;
            this.fldACE1a.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldACE1a.Border.LeftColor = System.Drawing.Color.Black;
            this.fldACE1a.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldACE1a.Border.RightColor = System.Drawing.Color.Black;
            this.fldACE1a.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldACE1a.Border.TopColor = System.Drawing.Color.Black;
            this.fldACE1a.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldACE1a.Height = 0.2F;
            this.fldACE1a.Left = 0F;
            this.fldACE1a.Name = "fldACE1a";
            this.fldACE1a.Style = "font-weight: bold; ";
            this.fldACE1a.Text = null;
            this.fldACE1a.Top = 0F;
            this.fldACE1a.Width = 8F;
            // 
            // fldACE1b
            // 
            this.fldACE1b.Border.BottomColor = System.Drawing.Color.Black;
            this.fldACE1b.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldACE1b.Border.LeftColor = System.Drawing.Color.Black;
            this.fldACE1b.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldACE1b.Border.RightColor = System.Drawing.Color.Black;
            this.fldACE1b.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldACE1b.Border.TopColor = System.Drawing.Color.Black;
            this.fldACE1b.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldACE1b.Height = 0.2F;
            this.fldACE1b.Left = 0.8F;
            this.fldACE1b.Name = "fldACE1b";
            this.fldACE1b.Style = "font-weight: bold; ";
            this.fldACE1b.Text = null;
            this.fldACE1b.Top = 0F;
            this.fldACE1b.Width = 1F;
            // 
            // fldACE1c
            // 
            this.fldACE1c.Border.BottomColor = System.Drawing.Color.Black;
            this.fldACE1c.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldACE1c.Border.LeftColor = System.Drawing.Color.Black;
            this.fldACE1c.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldACE1c.Border.RightColor = System.Drawing.Color.Black;
            this.fldACE1c.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldACE1c.Border.TopColor = System.Drawing.Color.Black;
            this.fldACE1c.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldACE1c.Height = 0.2F;
            this.fldACE1c.Left = 2.5F;
            this.fldACE1c.Name = "fldACE1c";
            this.fldACE1c.Style = "font-weight: bold; ";
            this.fldACE1c.Text = null;
            this.fldACE1c.Top = 0F;
            this.fldACE1c.Width = 2F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.CanShrink = true;
            this.GroupFooter1.Height = 0.1145833F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // ghLife1
            // 
            this.ghLife1.CanShrink = true;
            this.ghLife1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldCltName1,
            this.fldProp1,
            this.fldMedHead1,
            this.fldMedDescr1});
            this.ghLife1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghLife1.Height = 1.09375F;
            this.ghLife1.Name = "ghLife1";
            // 
            // fldCltName1
            // 
            this.fldCltName1.Border.BottomColor = System.Drawing.Color.Black;
            this.fldCltName1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldCltName1.Border.LeftColor = System.Drawing.Color.Black;
            this.fldCltName1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldCltName1.Border.RightColor = System.Drawing.Color.Black;
            this.fldCltName1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldCltName1.Border.TopColor = System.Drawing.Color.Black;
            this.fldCltName1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldCltName1.Height = 0.2F;
            this.fldCltName1.Left = 0F;
            this.fldCltName1.Name = "fldCltName1";
            this.fldCltName1.Style = global::DalroRel.Reports.ReportsRes.A5_4_PayMethodBankToBank;
            this.fldCltName1.Text = null;
            this.fldCltName1.Top = 0.0625F;
            this.fldCltName1.Width = 7.6875F;
            // 
            // fldProp1
            // 
            this.fldProp1.Border.BottomColor = System.Drawing.Color.Black;
            this.fldProp1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldProp1.Border.LeftColor = System.Drawing.Color.Black;
            this.fldProp1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldProp1.Border.RightColor = System.Drawing.Color.Black;
            this.fldProp1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldProp1.Border.TopColor = System.Drawing.Color.Black;
            this.fldProp1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldProp1.Height = 0.2F;
            this.fldProp1.Left = 0.3125F;
            this.fldProp1.Name = "fldProp1";
            this.fldProp1.Style = global::DalroRel.Reports.ReportsRes.A5_4_PayMethodBankToBank;
            this.fldProp1.Text = null;
            this.fldProp1.Top = 0.3125F;
            this.fldProp1.Width = 7.375F;
            // 
            // fldMedHead1
            // 
            this.fldMedHead1.Border.BottomColor = System.Drawing.Color.Black;
            this.fldMedHead1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldMedHead1.Border.LeftColor = System.Drawing.Color.Black;
            this.fldMedHead1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldMedHead1.Border.RightColor = System.Drawing.Color.Black;
            this.fldMedHead1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldMedHead1.Border.TopColor = System.Drawing.Color.Black;
            this.fldMedHead1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldMedHead1.Height = 0.2F;
            this.fldMedHead1.Left = 0.3125F;
            this.fldMedHead1.Name = "fldMedHead1";
            this.fldMedHead1.Style = "text-decoration: underline; font-weight: bold; ";
            this.fldMedHead1.Text = null;
            this.fldMedHead1.Top = 0.5625F;
            this.fldMedHead1.Width = 7.375F;
            // 
            // fldMedDescr1
            // 
            this.fldMedDescr1.Border.BottomColor = System.Drawing.Color.Black;
            this.fldMedDescr1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldMedDescr1.Border.LeftColor = System.Drawing.Color.Black;
            this.fldMedDescr1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldMedDescr1.Border.RightColor = System.Drawing.Color.Black;
            this.fldMedDescr1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldMedDescr1.Border.TopColor = System.Drawing.Color.Black;
            this.fldMedDescr1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldMedDescr1.Height = 0.2F;
            this.fldMedDescr1.Left = 0.3125F;
            this.fldMedDescr1.Name = "fldMedDescr1";
            this.fldMedDescr1.Style = global::DalroRel.Reports.ReportsRes.A5_4_PayMethodBankToBank;
            this.fldMedDescr1.Text = null;
            this.fldMedDescr1.Top = 0.8125F;
            this.fldMedDescr1.Width = 7.375F;
            // 
            // gfLife1
            // 
            this.gfLife1.CanShrink = true;
            this.gfLife1.Height = 0F;
            this.gfLife1.Name = "gfLife1";
            // 
            // ghLife2
            // 
            this.ghLife2.CanShrink = true;
            this.ghLife2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldCltName2,
            this.fldProp2,
            this.fldMedHead2,
            this.fldMedDescr2});
            this.ghLife2.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghLife2.Height = 1.103472F;
            this.ghLife2.Name = "ghLife2";
            // 
            // fldCltName2
            // 
            this.fldCltName2.Border.BottomColor = System.Drawing.Color.Black;
            this.fldCltName2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldCltName2.Border.LeftColor = System.Drawing.Color.Black;
            this.fldCltName2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldCltName2.Border.RightColor = System.Drawing.Color.Black;
            this.fldCltName2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldCltName2.Border.TopColor = System.Drawing.Color.Black;
            this.fldCltName2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldCltName2.Height = 0.2F;
            this.fldCltName2.Left = 0F;
            this.fldCltName2.Name = "fldCltName2";
            this.fldCltName2.Style = global::DalroRel.Reports.ReportsRes.A5_4_PayMethodBankToBank;
            this.fldCltName2.Text = null;
            this.fldCltName2.Top = 0.0625F;
            this.fldCltName2.Width = 7.6875F;
            // 
            // fldProp2
            // 
            this.fldProp2.Border.BottomColor = System.Drawing.Color.Black;
            this.fldProp2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldProp2.Border.LeftColor = System.Drawing.Color.Black;
            this.fldProp2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldProp2.Border.RightColor = System.Drawing.Color.Black;
            this.fldProp2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldProp2.Border.TopColor = System.Drawing.Color.Black;
            this.fldProp2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldProp2.Height = 0.2F;
            this.fldProp2.Left = 0.3125F;
            this.fldProp2.Name = "fldProp2";
            this.fldProp2.Style = global::DalroRel.Reports.ReportsRes.A5_4_PayMethodBankToBank;
            this.fldProp2.Text = null;
            this.fldProp2.Top = 0.3125F;
            this.fldProp2.Width = 7.375F;
            // 
            // fldMedHead2
            // 
            this.fldMedHead2.Border.BottomColor = System.Drawing.Color.Black;
            this.fldMedHead2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldMedHead2.Border.LeftColor = System.Drawing.Color.Black;
            this.fldMedHead2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldMedHead2.Border.RightColor = System.Drawing.Color.Black;
            this.fldMedHead2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldMedHead2.Border.TopColor = System.Drawing.Color.Black;
            this.fldMedHead2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldMedHead2.Height = 0.2F;
            this.fldMedHead2.Left = 0.3125F;
            this.fldMedHead2.Name = "fldMedHead2";
            this.fldMedHead2.Style = "text-decoration: underline; font-weight: bold; ";
            this.fldMedHead2.Text = null;
            this.fldMedHead2.Top = 0.5625F;
            this.fldMedHead2.Width = 7.375F;
            // 
            // fldMedDescr2
            // 
            this.fldMedDescr2.Border.BottomColor = System.Drawing.Color.Black;
            this.fldMedDescr2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldMedDescr2.Border.LeftColor = System.Drawing.Color.Black;
            this.fldMedDescr2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldMedDescr2.Border.RightColor = System.Drawing.Color.Black;
            this.fldMedDescr2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldMedDescr2.Border.TopColor = System.Drawing.Color.Black;
            this.fldMedDescr2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldMedDescr2.Height = 0.2F;
            this.fldMedDescr2.Left = 0.3125F;
            this.fldMedDescr2.Name = "fldMedDescr2";
            this.fldMedDescr2.Style = global::DalroRel.Reports.ReportsRes.A5_4_PayMethodBankToBank;
            this.fldMedDescr2.Text = null;
            this.fldMedDescr2.Top = 0.8125F;
            this.fldMedDescr2.Width = 7.375F;
            // 
            // gfLife2
            // 
            this.gfLife2.CanShrink = true;
            this.gfLife2.Height = 0F;
            this.gfLife2.Name = "gfLife2";
            // 
            // ghFutureChoice
            // 
            this.ghFutureChoice.CanShrink = true;
            this.ghFutureChoice.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldFutureChoice});
            this.ghFutureChoice.Height = 0.25F;
            this.ghFutureChoice.Name = "ghFutureChoice";
            this.ghFutureChoice.Visible = false;
            // 
            // fldFutureChoice
            // 
            this.fldFutureChoice.Border.BottomColor = System.Drawing.Color.Black;
            this.fldFutureChoice.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldFutureChoice.Border.LeftColor = System.Drawing.Color.Black;
            this.fldFutureChoice.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldFutureChoice.Border.RightColor = System.Drawing.Color.Black;
            this.fldFutureChoice.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldFutureChoice.Border.TopColor = System.Drawing.Color.Black;
            this.fldFutureChoice.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldFutureChoice.Height = 0.2F;
            this.fldFutureChoice.Left = 0F;
            this.fldFutureChoice.Name = "fldFutureChoice";
            this.fldFutureChoice.Style = global::DalroRel.Reports.ReportsRes.A5_4_PayMethodBankToBank;
            this.fldFutureChoice.Text = null;
            this.fldFutureChoice.Top = 0F;
            this.fldFutureChoice.Width = 7.375F;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Height = 0.01041667F;
            this.GroupFooter2.Name = "GroupFooter2";
            this.GroupFooter2.Visible = false;
            // 
            // C1a_UnderwritingACE
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.ghLife1);
            this.Sections.Add(this.ghLife2);
            this.Sections.Add(this.ghFutureChoice);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter2);
            this.Sections.Add(this.gfLife2);
            this.Sections.Add(this.gfLife1);
            this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-wei" +
                        "ght: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.C1a_UnderwritingACE_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.lblUnderWrNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAce2a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAce2b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldACE1a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldACE1b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldACE1c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCltName1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldProp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldMedHead1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldMedDescr1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCltName2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldProp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldMedHead2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldMedDescr2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFutureChoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

        public override void PopulateData()
        {
            // The package class is checked before the country, so a class "L" quote with country
            // "ZAF" gets the future-choice layout.
            if (CurrentQuote.PackageClass.Code == "L")
            {
                this.fldAce2a.Visible = false;
                this.fldAce2b.Visible = false;
                this.ghLife1.Visible = false;
                this.ghLife2.Visible = false;
                this.GroupHeader1.Visible = false;
                this.ghFutureChoice.Visible = true;

                // The future-choice text and note are set only when the portfolio is not
                // revolve-only and the package code is none of the six listed. Otherwise the
                // section is shown but its field keeps the null text set by the designer.
                if (!CurrentQuote.PortfolioOnlyHasRevolveQuote
                    && CurrentQuote.PackageCode.Code != "BHC"
                    && CurrentQuote.PackageCode.Code != "BLC"
                    && CurrentQuote.PackageCode.Code != "LHC"
                    && CurrentQuote.PackageCode.Code != "LLC"
                    && CurrentQuote.PackageCode.Code != "FBL"
                    && CurrentQuote.PackageCode.Code != "MLC")
                {                               // Show Underwriting notes and settings for covered lives
                    this.fldFutureChoice.Value = ReportsRes.C1_FutureChoice;
                    lblUnderWrNote.Text = DalroRel.Reports.ReportsRes.C1_UnderWritingNote_FutureChoice;
                    lblUnderWrNote.Visible = true;
                }

                return;
            }

            // This branch shows only the underwriting note; ghFutureChoice keeps its hidden state
            // from the designer.
            if (CurrentQuote.CountryCode.Code == "ZAF")
            {
                this.lblUnderWrNote.Text = DalroRel.Reports.ReportsRes.C1_UnderwritingNote;
                lblUnderWrNote.Visible = true;
                this.fldAce2a.Visible = false;
                this.fldAce2b.Visible = false;
                this.ghLife1.Visible = false;
                this.ghLife2.Visible = false;
                this.GroupHeader1.Visible = false;
                return;
            }


            if (CurrentQuote.ProposalTypeCode.Code == "F")
            {
                // Proposal type "F" hides the medical heading and description for both lives. The
                // life sections themselves are not hidden, and the note is hidden further down.
                fldMedDescr1.Visible = false;
                fldMedDescr2.Visible = false;
                fldMedHead1.Visible = false;
                fldMedHead2.Visible = false;

                // With the note hidden, fldAce2a takes its place and the Detail is sized to fit it.
                fldAce2a.Top = lblUnderWrNote.Top;
                Detail.Height = fldAce2a.Top + fldAce2a.Height;
                lblUnderWrNote.Visible = false;
            }
            // ***************** //
            // Retrieve the data //
            // ***************** //

            // get the Medical Underwriting Requirements from the Quote Data
            this.fldMedDescr1.Text = "";
            // Both descriptions are cleared so that later steps can test for "" and can append to
            // the text.
            this.fldMedDescr2.Text = "";
            // Takes the first of life 1's documents whose upper-cased description contains "HIV"
            // or "MIV"; the break keeps later matches from overwriting it. If nothing matches, the
            // text stays "".
            foreach (UnderwritingDocument undL1 in CurrentQuote.UnderwritingLife1.UnderwritingDocuments)
            {
                if (undL1.Description.ToUpper().Contains("HIV") || undL1.Description.ToUpper().Contains("MIV"))
                {
                    this.fldMedDescr1.Text = undL1.Description;
                    break;
                }
            }

            foreach (UnderwritingDocument undL2 in CurrentQuote.UnderwritingLife2.UnderwritingDocuments)
            {
                if (undL2.Description.ToUpper().Contains("HIV") || undL2.Description.ToUpper().Contains("MIV"))
                {
                    this.fldMedDescr2.Text = undL2.Description;
                    break;
                }
            }

            fldProp1.Text = ReportsRes.C1_Proposal;
            fldProp2.Text = ReportsRes.C1_Proposal;
            fldMedHead1.Text = ReportsRes.C1_MedicalRequirements;
            fldMedHead2.Text = ReportsRes.C1_MedicalRequirements;

            // Only life 1 gets this suffix, so fldMedDescr1 is never empty. With no matching
            // document, its text is a newline followed by the further-tests line.
            fldMedDescr1.Text += System.Environment.NewLine + ReportsRes.C1_FurtherUnderwritingTests;



            // Under proposal type "F" the note text is still set here, but the label stays hidden
            // from that earlier branch.
            this.lblUnderWrNote.Text = DalroRel.Reports.ReportsRes.C1_UnderwritingNote;
            this.fldACE1a.Text = ReportsRes.C1_Ace1;
            this.fldACE1b.Text = ReportsRes.C1_Ace2;
            this.fldACE1c.Text = ReportsRes.C1_Ace3;
            this.fldAce2a.Text = ReportsRes.C1_Ace4;
            this.fldAce2b.Text = ReportsRes.C1_Ace5;
            // The shifts are 200 and 400 twips, taken in inches (0.8 - 200 / 1440 = 0.66).
            this.fldACE1b.Left -= 200F / 1440;
            this.fldACE1c.Left -= 400F / 1440;
            // This widens fldAce2a from 6.0625 to 12.125 inches, which it can do because fldAce2b
            // is hidden on the next line.
            this.fldAce2a.Width = this.fldAce2a.Width * 2;
            this.fldAce2b.Visible = false;


            // Life 2 has no appended suffix, so "" means no HIV or MIV document was found. In that
            // case its medical heading and description are hidden.
            if (fldMedDescr2.Text == "")
            {
                this.fldMedDescr2.Visible = false;
                this.fldMedHead2.Visible = false;
            }

            string strTitle = "";

            // populate the underwriting medical missing information 
            if (CurrentQuote.DisplayACEUnderwritingInfoLife1)
            {
                // The life 1 section is visible only when the quote's flag for life 1 is set;
                // otherwise it is hidden on the else branch.
                ghLife1.Visible = true;

                DalroRel.Reports.Model.Client theClient = CurrentQuote.InsuredLives.FirstLife.Client;
                // A title prefix is added only for clients with type code "P". For example, title
                // "Mr" and display name "J Smith" give "Mr J Smith".
                if (theClient.TypeCode.Code == "P")
                {
                    strTitle = (theClient as DalroRel.Reports.Model.Person).TitleCode.Text + " ";
                }
                fldCltName1.Text = strTitle + theClient.DisplayName;

            }
            else
            {
                ghLife1.Visible = false;
            }
            if (CurrentQuote.DisplayACEUnderwritingInfoLife2)
            {
                // Works the same way as life 1, but takes the client from the second insured life.
                ghLife2.Visible = true;
                DalroRel.Reports.Model.Client theClient = CurrentQuote.InsuredLives.SecondLife.Client;
                if (theClient.TypeCode.Code == "P")
                {
                    strTitle = (theClient as DalroRel.Reports.Model.Person).TitleCode.Text + " ";
                }
                fldCltName2.Text = strTitle + theClient.DisplayName;

            }
            else
            {
                ghLife2.Visible = false;
            }
        }

        private bool BenefitExists(string code)
        {
            foreach (Benefit b in CurrentQuote.Benefits)
            {
                if (b.BenefitCode.Code == code) return true;
            }
            return false;
        }
    }
}
