/*
 * Builds one block of underwriting requirement text for a quote. It always starts with the header
 * and risk lines, then appends lines chosen by the portfolio flags, the package code, and the
 * smoker status and age of the life found on benefit code "61". Each addition joins the current
 * fldRevolve.Value and a new line, so the order of the checks sets the order of the printed lines.
 * The constructor stores the quote, builds the controls, then populates them.
 */
namespace DalroRel.Reports.SubReports.Section_C
{
    using DalroRel.Reports;
    using System;
    using System.ComponentModel;
    using DataDynamics.ActiveReports;
    using DataDynamics.ActiveReports.Document;
    using DalroRel.Reports.Model;

    public class C1b_UnderwritingRevolve : AbstractReport
    {
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.TextBox fldRevolve;
        private DataDynamics.ActiveReports.TextBox lblUnderWrNote;

        public C1b_UnderwritingRevolve(Quote quote)
        {
            this.CurrentQuote = quote;
            InitializeComponent();
            this.PopulateData();
        }

        /// <summary>
        /// Populate data
        /// </summary>
        public override void PopulateData()
        {
            this.fldRevolve.Value = ReportsRes.C1_Revolve_Header + Environment.NewLine + @ReportsRes.C1_Revolve_Risk;

            
            // An LLC or BLC quote with none of the three portfolio flags passes this check but
            // meets no inner condition, so its text stays at the header and risk lines.
            if (this.CurrentQuote.PortfolioHasRHC || this.CurrentQuote.PortfolioHasPHC || this.CurrentQuote.PortfolioHasHiSteppedCover || this.CurrentQuote.PackageCode.Code == "LLC" || this.CurrentQuote.PackageCode.Code == "LHC" || this.CurrentQuote.PackageCode.Code == "BLC" || this.CurrentQuote.PackageCode.Code == "BHC") 
            {
                if (this.CurrentQuote.PortfolioHasRHC || this.CurrentQuote.PortfolioHasPHC || this.CurrentQuote.PortfolioHasHiSteppedCover || this.CurrentQuote.PackageCode.Code == "LHC" || this.CurrentQuote.PackageCode.Code == "BHC")
                {
                    // The HIV line goes to any flagged portfolio, LHC or BHC, but the BMI line
                    // only to the RHC or PHC flags.
                    this.fldRevolve.Value = this.fldRevolve.Value?.ToString() + Environment.NewLine + ReportsRes.C1_Revolve_HIV;
                    if (this.CurrentQuote.PortfolioHasRHC || this.CurrentQuote.PortfolioHasPHC)
                    {
                        this.fldRevolve.Value = this.fldRevolve.Value?.ToString() + Environment.NewLine + ReportsRes.C1_Revolve_BMI;
                    }
                }
                if (this.CurrentQuote.PackageCode.Code == "BHC" || this.CurrentQuote.PackageCode.Code == "LHC")
                {
                     this.fldRevolve.Value = this.fldRevolve.Value?.ToString() + Environment.NewLine + ReportsRes.C1_Revolve_HeightWeight;
                }
                // The C1_Revolve_Continine line is added only when the linked life is not a
                // smoker, and only for RHC, PHC, LHC or BHC.
                if (!this.IsLifeOnBasicSmoker() )
                {
                    if (this.CurrentQuote.PortfolioHasRHC || this.CurrentQuote.PortfolioHasPHC || this.CurrentQuote.PackageCode.Code == "LHC" || this.CurrentQuote.PackageCode.Code == "BHC"  )
                    {
                         this.fldRevolve.Value = this.fldRevolve.Value?.ToString() + Environment.NewLine + ReportsRes.C1_Revolve_Continine;
                    }
                }
                // Both age checks use age next birthday: at 40, only the cholesterol line is
                // added; at 50, both the cholesterol and blood sugar lines are. Each call scans
                // the benefits again.
                if (this.GetLifeLinkedToBenefitAge() >= 36)
                {
                    if (this.CurrentQuote.PortfolioHasRHC || this.CurrentQuote.PortfolioHasPHC || this.CurrentQuote.PackageCode.Code == "LHC" || this.CurrentQuote.PackageCode.Code == "BHC" )
                    {
                         this.fldRevolve.Value = this.fldRevolve.Value?.ToString() + Environment.NewLine + ReportsRes.C1_Revolve_Cholesterol;
                    }
                }
                if (this.GetLifeLinkedToBenefitAge() >= 46)
                {
                    if (this.CurrentQuote.PortfolioHasRHC || this.CurrentQuote.PortfolioHasPHC || this.CurrentQuote.PackageCode.Code == "LHC" || this.CurrentQuote.PackageCode.Code == "BHC" )
                    {
                        this.fldRevolve.Value = this.fldRevolve.Value?.ToString() + Environment.NewLine + ReportsRes.C1_Revolve_BloodSugar;
                     }
                }
                
                // The description is appended last, so it always ends the text. Outside this case
                // lblUnderWrNote keeps its null text.
                if (this.CurrentQuote.PortfolioHasRHC || this.CurrentQuote.PortfolioHasPHC || this.CurrentQuote.PackageCode.Code == "LHC" || this.CurrentQuote.PackageCode.Code == "BHC")
                {
                      this.fldRevolve.Value = this.fldRevolve.Value?.ToString() + Environment.NewLine + ReportsRes.C1_Revolve_Descr;
                      this.lblUnderWrNote.Value = ReportsRes.C1_Revolve_Note;
                }
            }
        }

        private int GetLifeLinkedToBenefitAge()
        {
            return (GetLifeLinkedToBenefit().AgeNextBirthday);
        }

        private bool IsLifeOnBasicSmoker()
        {
               return ((Person)GetLifeLinkedToBenefit().Client).IsSmoker;
        }

        /// <summary>
        /// The inner loop returns on its first detail, so the result is the first detail's life of
        /// the first "61" benefit that has any details. A "61" benefit with no details is skipped
        /// and the scan goes on. If nothing matches, a new InsuredLife is returned instead of null.
        /// </summary>
        private InsuredLife GetLifeLinkedToBenefit()
        {
            foreach (Benefit benefit in this.CurrentQuote.Benefits)
            {
                if (benefit.BenefitCode.Code == "61")
                {
                    foreach (ClientBenefitDetail clientBenefitDetail in benefit.ClientBenefitDetails)
                    {
                        return clientBenefitDetail.InsuredLife;
                    }
                }
            }

            return new InsuredLife();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(C1b_UnderwritingRevolve));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldRevolve = new DataDynamics.ActiveReports.TextBox();
            this.lblUnderWrNote = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.fldRevolve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUnderWrNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Height = 0F;
            this.detail.Name = "detail";
            // 
            // groupHeader1
            // 
            this.groupHeader1.CanShrink = true;
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldRevolve,
            this.lblUnderWrNote});
            this.groupHeader1.Height = 0.5104167F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // fldRevolve
            // 
            this.fldRevolve.Height = 0.2F;
            this.fldRevolve.Left = 0F;
            this.fldRevolve.Name = "fldRevolve";
            this.fldRevolve.Text = null;
            this.fldRevolve.Top = 0F;
            this.fldRevolve.Width = 7.375F;
            // 
            // lblUnderWrNote
            // 
            this.lblUnderWrNote.Height = 0.2F;
            this.lblUnderWrNote.Left = 0F;
            this.lblUnderWrNote.Name = "lblUnderWrNote";
            this.lblUnderWrNote.Style = "font-weight: bold; text-align: left";
            this.lblUnderWrNote.Text = null;
            this.lblUnderWrNote.Top = 0.2916667F;
            this.lblUnderWrNote.Width = 7.375F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.CanShrink = true;
            this.groupFooter1.Height = 0.125F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // C1b_UnderwritingRevolve
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.489583F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: norm" +
                        "al; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: " +
                        "italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.fldRevolve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUnderWrNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
