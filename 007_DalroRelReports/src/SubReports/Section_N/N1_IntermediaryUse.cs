/*
 * Renders a heading with a rule, then one detail row per entry of the quote's application type
 * list. The constructor stores the quote, builds the layout and sets the heading text. At run
 * time, DataInitialize registers three unbound fields and resets the row counter. FetchData then
 * fills one row per call from the entry at that counter until the list runs out.
 */
#region Usings

using System;
using System.Resources;
using System.Data;
using System.Collections.Generic;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;
using DataRowView = System.Data.DataRowView;

#endregion

namespace DalroRel.Reports.SubReports.Section_N
{
    public class N1_IntermediaryUse : AbstractReport
    {
        #region Constructor

        public N1_IntermediaryUse(Quote quote)
        {
            CurrentQuote = quote;
            // PopulateData must run after this call, because it writes to lblIntermediaryUse,
            // which InitializeComponent creates.
            InitializeComponent();
            PopulateData();
        }

        #endregion
        /// <summary>
        /// Index of the next list entry to emit; DataInitialize sets it to 0 so each run starts at
        /// the first entry.
        /// </summary>
        int counter = -1;
        #region PopulateData

        /// <summary>
        /// Collect all data about the Quote
        /// </summary>
        public override void PopulateData()
        {
            lblIntermediaryUse.Text = ReportsRes.N1_Header;
        }

        private void N1_IntermediaryUse_DataInitialize(object sender, System.EventArgs eArgs)
        {
            // The names match the DataField values bound in InitializeComponent, so values set in
            // FetchData reach those text boxes.
            this.Fields.Add("AppForm");
            this.Fields.Add("Colon");
            this.Fields.Add("Type");
            counter = 0;
        }

        private void N1_IntermediaryUse_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
        {
            // An empty list ends the data at the first call, so only the heading and footer print.
            if(counter >= CurrentQuote.ProductRuleValues.ApplicationTypeList.Count )
            {
                eArgs.EOF = true;
                return;
            }
            // Only the first row carries the caption; later rows leave it blank so the types line
            // up under it.
            if (counter < 1)
            {
                this.Fields["AppForm"].Value = "Application form(s)";
                this.Fields["Colon"].Value = ":";
            }

            else
            {
                this.Fields["AppForm"].Value = "";
                this.Fields["Colon"].Value = "";
            }
            // Every entry except the last gets ", " and the C2_Or text appended; for three types
            // A, B, C the rows read "A, " + C2_Or, "B, " + C2_Or, "C".
            if (counter + 1 == CurrentQuote.ProductRuleValues.ApplicationTypeList.Count)
            {
                this.Fields["Type"].Value = CurrentQuote.ProductRuleValues.ApplicationTypeList[counter].Type;
            }
            else
            {
                this.Fields["Type"].Value = CurrentQuote.ProductRuleValues.ApplicationTypeList[counter].Type + ", " + ReportsRes.C2_Or;
            }
            eArgs.EOF = false;
            counter++;
        }

        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(N1_IntermediaryUse));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.fldFormType = new DataDynamics.ActiveReports.TextBox();
            this.fldVersion = new DataDynamics.ActiveReports.TextBox();
            this.fldColon = new DataDynamics.ActiveReports.TextBox();
            this.ghHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblIntermediaryUse = new DataDynamics.ActiveReports.Label();
            this.Line19 = new DataDynamics.ActiveReports.Line();
            this.gfFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.fldFormType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldColon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIntermediaryUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						  this.fldFormType,
																						  this.fldVersion,
																						  this.fldColon});
            this.detail.Height = 0.25F;
            this.detail.Name = "detail";
            // 
            // fldFormType
            // 
            this.fldFormType.CanShrink = true;
            this.fldFormType.DataField = "AppForm";
            this.fldFormType.Height = 0.2090278F;
            this.fldFormType.Left = 0.5F;
            this.fldFormType.Name = "fldFormType";
            this.fldFormType.Style = "vertical-align: middle";
            this.fldFormType.Text = "The longest form is 30 characters.";
            this.fldFormType.Top = 0F;
            this.fldFormType.Width = 3.4375F;
            // 
            // fldVersion
            // 
            this.fldVersion.CanShrink = true;
            this.fldVersion.DataField = "Type";
            this.fldVersion.Height = 0.2090278F;
            this.fldVersion.Left = 4.75F;
            this.fldVersion.Name = "fldVersion";
            this.fldVersion.Style = "vertical-align: middle";
            this.fldVersion.Text = "The longest form is 30 characters.";
            this.fldVersion.Top = 0F;
            this.fldVersion.Width = 2.731F;
            // 
            // fldColon
            // 
            this.fldColon.Height = 0.2F;
            this.fldColon.Left = 4.65F;
            this.fldColon.Name = "fldColon";
            this.fldColon.Text = ":";
            this.fldColon.Top = 0F;
            this.fldColon.Width = 0.0625F;
            // 
            // ghHeader1
            // 
            this.ghHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							this.lblIntermediaryUse,
																							this.Line19});
            this.ghHeader1.Height = 0.25F;
            this.ghHeader1.Name = "ghHeader1";
            // 
            // lblIntermediaryUse
            // 
            this.lblIntermediaryUse.Height = 0.2131944F;
            this.lblIntermediaryUse.HyperLink = null;
            this.lblIntermediaryUse.Left = 0F;
            this.lblIntermediaryUse.Name = "lblIntermediaryUse";
            this.lblIntermediaryUse.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            this.lblIntermediaryUse.Text = "Intermediary use only";
            this.lblIntermediaryUse.Top = 0.008333333F;
            this.lblIntermediaryUse.Width = 7.480556F;
            // 
            // Line19
            // 
            this.Line19.Height = 0F;
            this.Line19.Left = 0F;
            this.Line19.LineWeight = 1F;
            this.Line19.Name = "Line19";
            this.Line19.Top = 0F;
            this.Line19.Width = 7.5F;
            this.Line19.X1 = 0F;
            this.Line19.X2 = 7.5F;
            this.Line19.Y1 = 0F;
            this.Line19.Y2 = 0F;
            // 
            // gfFooter1
            // 
            this.gfFooter1.Height = 0.125F;
            this.gfFooter1.Name = "gfFooter1";
            // 
            // N1_IntermediaryUse
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.gfFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
                "; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.N1_IntermediaryUse_FetchData);
            this.DataInitialize += new System.EventHandler(this.N1_IntermediaryUse_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.fldFormType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldColon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIntermediaryUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        #region Class members

        private Detail detail;

        private GroupHeader ghHeader1;
        private GroupFooter gfFooter1;
        private Label lblIntermediaryUse;
        private Line Line19;
        private TextBox fldFormType;
        private TextBox fldVersion;
        private TextBox fldColon;

        #endregion
    }
}
