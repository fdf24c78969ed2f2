/*
 * Hosts section N: its only section is a detail band holding one subreport control. The
 * constructor stores the quote, builds that layout, then gives the control a new
 * N1_IntermediaryUse built from the same quote.
 */
#region Usings

using System.Resources;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

using DalroRel.Reports.Model;

#endregion

namespace DalroRel.Reports.SubReports.Section_N
{
    public class Section_N : AbstractReport
    {
        #region Constructor

        public Section_N(Quote quote)
        {
            CurrentQuote = quote;
            // InitializeComponent must come first: it creates subIntermediaryUse with no report,
            // and PopulateData then fills it.
            InitializeComponent();
            PopulateData();
        }

        #endregion

        #region PopulateData

        /// <summary>
        /// Collect all data about the Quote
        /// </summary>
        public override void PopulateData()
        {
            // The child gets this report's CurrentQuote, so both render from the same quote.
            subIntermediaryUse.Report = new N1_IntermediaryUse(this.CurrentQuote);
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Section_N));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.subIntermediaryUse = new DataDynamics.ActiveReports.SubReport();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						  this.subIntermediaryUse});
            this.detail.Height = 0.385F;
            this.detail.Name = "detail";
            // 
            // subIntermediaryUse
            // 
            this.subIntermediaryUse.CloseBorder = false;
            this.subIntermediaryUse.Height = 0.25F;
            this.subIntermediaryUse.Left = 0.06F;
            this.subIntermediaryUse.Name = "subIntermediaryUse";
            this.subIntermediaryUse.Report = null;
            this.subIntermediaryUse.Top = 0.06F;
            this.subIntermediaryUse.Width = 7.9375F;
            // 
            // Section_N
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
                "; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        #region Class members

        private Detail detail;
        /// <summary>
        /// Holds the N1_IntermediaryUse instance at run time; its layout leaves Report null.
        /// </summary>
        private SubReport subIntermediaryUse;
        #endregion	
    }
}
