/*
 * Renders a heading and a block of guarantee or premium-review text for a quote, with the text
 * chosen by package code. The constructor stores the quote and builds the layout. Text is set in
 * the ghGuarantee Format handler, not in PopulateData, which is empty. Body text joins resource
 * strings with blank lines between them.
 */
using System;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_A
{
    public class AG3_FutureChoiceGuarantees : AbstractReport
    {
        private DataDynamics.ActiveReports.GroupHeader ghGuarantee;
        private DataDynamics.ActiveReports.Line Line31;
        private DataDynamics.ActiveReports.Label lblGuaranteeValues;
        private DataDynamics.ActiveReports.TextBox fldGuarantee;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.GroupFooter gfGuarantee;

        public AG3_FutureChoiceGuarantees(Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
        }

        /// <summary>
        /// Runs each time ghGuarantee formats and replaces the design-time placeholders
        /// "&lt;Unknown&gt;" and "TextBox". FBL and MLC get the premium-review heading and Field4
        /// text. The eight listed term codes get Field, Field2 and Field3_Intntnl. BBB and BBC get
        /// premium-review strings. Every other code gets Field1, Field2 and Field3.
        /// </summary>
        private void ghGuarantee_Format(object sender, System.EventArgs eArgs)
        {
            if (CurrentQuote.PackageCode.Code != "FBL" && CurrentQuote.PackageCode.Code != "MLC")
            {
                lblGuaranteeValues.Text = ReportsRes.AG3_Header;
                if (CurrentQuote.PackageCode.Code == "LTB" || CurrentQuote.PackageCode.Code == "DTB" || CurrentQuote.PackageCode.Code == "LTN" || CurrentQuote.PackageCode.Code == "DTN" || CurrentQuote.PackageCode.Code == "BLT" || CurrentQuote.PackageCode.Code == "BDT" || CurrentQuote.PackageCode.Code == "NLT" || CurrentQuote.PackageCode.Code == "NDT")
                {
                    fldGuarantee.Text = ReportsRes.AG3_Guarantees_Field +
                            System.Environment.NewLine + System.Environment.NewLine +
                            ReportsRes.AG3_Guarantees_Field2 + System.Environment.NewLine + System.Environment.NewLine + ReportsRes.AG3_Guarantees_Field3_Intntnl;

                }
                else if (CurrentQuote.PackageCode.Code == "BBB" || CurrentQuote.PackageCode.Code == "BBC")
                {
                    fldGuarantee.Text = ReportsRes.AG4_PremiumReviews_Field_Intntnl +
                         System.Environment.NewLine + System.Environment.NewLine +
                         ReportsRes.AG3_Guarantees_Field2 + System.Environment.NewLine + System.Environment.NewLine + ReportsRes.AG4_PremiumReviews_Field1_Intntnl;
                    // For BBB or BBC, this replaces the AG3_Header value assigned just above.
                    lblGuaranteeValues.Text = ReportsRes.AG3_Header_PremiumReview;
                }
                else
                {
                    fldGuarantee.Text = ReportsRes.AG3_Guarantees_Field1 + System.Environment.NewLine + System.Environment.NewLine + ReportsRes.AG3_Guarantees_Field2 + System.Environment.NewLine + System.Environment.NewLine + ReportsRes.AG3_Guarantees_Field3;
                }

            }
            else if (CurrentQuote.PackageCode.Code == "FBL" || CurrentQuote.PackageCode.Code == "MLC")
            {
                lblGuaranteeValues.Text = ReportsRes.AG3_Header_PremiumReview;
                fldGuarantee.Text = ReportsRes.AG3_Guarantees_Field4;
            }
        }
        /// <summary>
        /// The Format handler is wired to ghGuarantee here, so the label and field text depend on
        /// this subscription.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DalroRel.Reports.SubReports.Section_A.AG3_FutureChoiceGuarantees));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ghGuarantee = new DataDynamics.ActiveReports.GroupHeader();
            this.Line31 = new DataDynamics.ActiveReports.Line();
            this.lblGuaranteeValues = new DataDynamics.ActiveReports.Label();
            this.fldGuarantee = new DataDynamics.ActiveReports.TextBox();
            this.gfGuarantee = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblGuaranteeValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGuarantee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            this.Detail.ColumnSpacing = 0F;
            this.Detail.Height = 0F;
            this.Detail.Name = "Detail";
            // 
            // ghGuarantee
            // 
            this.ghGuarantee.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line31,
            this.lblGuaranteeValues,
            this.fldGuarantee});
            this.ghGuarantee.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghGuarantee.Height = 0.6756945F;
            this.ghGuarantee.Name = "ghGuarantee";
            this.ghGuarantee.Format += new System.EventHandler(this.ghGuarantee_Format);
            // 
            // Line31
            // 
            this.Line31.Height = 0F;
            this.Line31.Left = 0F;
            this.Line31.LineWeight = 1F;
            this.Line31.Name = "Line31";
            this.Line31.Top = 0F;
            this.Line31.Width = 7.4375F;
            this.Line31.X1 = 0F;
            this.Line31.X2 = 7.4375F;
            this.Line31.Y1 = 0F;
            this.Line31.Y2 = 0F;
            // 
            // lblGuaranteeValues
            // 
            this.lblGuaranteeValues.Height = 0.1805556F;
            this.lblGuaranteeValues.HyperLink = null;
            this.lblGuaranteeValues.Left = 0F;
            this.lblGuaranteeValues.Name = "lblGuaranteeValues";
            this.lblGuaranteeValues.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            this.lblGuaranteeValues.Text = "<Unknown>";
            this.lblGuaranteeValues.Top = 0.0625F;
            this.lblGuaranteeValues.Width = 7.4375F;
            // 
            // fldGuarantee
            // 
            this.fldGuarantee.Height = 0.2F;
            this.fldGuarantee.Left = 0.5F;
            this.fldGuarantee.Name = "fldGuarantee";
            this.fldGuarantee.Text = "TextBox";
            this.fldGuarantee.Top = 0.375F;
            this.fldGuarantee.Width = 6.9375F;
            // 
            // gfGuarantee
            // 
            this.gfGuarantee.Height = 0.2F;
            this.gfGuarantee.Name = "gfGuarantee";
            // 
            // AG3_FutureChoiceGuarantees
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghGuarantee);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfGuarantee);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold;" +
                        " font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bo" +
                        "ld; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold;" +
                        " font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblGuaranteeValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGuarantee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// Intentionally empty: all text is set at format time in ghGuarantee_Format.
        /// </summary>
        public override void PopulateData()
        {
        }
    }
}
