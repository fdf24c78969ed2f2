/*
 * Builds a subreport that lists a quote's benefits whose benefit code is "OL", one detail row per
 * benefit, showing the insured life, date of birth, term, premium term, sum insured and premium.
 * The constructor stores the quote, lays out the controls and fills the header texts from
 * resources. When the report runs, DataInitialize registers the bound fields and filters the
 * benefits into policyBenefits. FetchData then hands one benefit per call to the engine, advancing
 * counter until the list runs out. DetailNHP_Format adjusts each printed row, showing "-" for
 * missing values and a whole-life label for a term of 99.
 */
using DalroRel.Reports.Model;
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;


namespace DalroRel.Reports.SubReports.Section_A
{
    public class A5_3_PolicyBenefits_NHP_AccidentBenefit : AbstractReport
    {
        private TextBox fldDateOfBirthNHP;
        private TextBox lblDOBNHP;
        private TextBox fldPremiumNHP;
        private TextBox lblPremiumNHP;
        private TextBox lblPremTermHeaderNHP;
        private TextBox fldBenPremTermNHP;
        private GroupHeader ghBenefitsNHP;
        private TextBox fldHeadingNHP;
        private Line LineNHP;
        private GroupHeader ghAccidentBenefitNHP;
        private TextBox lblSumAssuredHeaderNHP;
        private TextBox lblTermHeaderNHP;
        private TextBox lblInsuredNHP;
        private Detail DetailNHP;
        private TextBox fldBenTermNHP;
        private TextBox fldBenSumNHP;
        private TextBox fldBenLifeNHP;
        private GroupFooter gfAccidentBenefitNHP;
        private GroupFooter gfBenefitsNHP;
        /// <summary>
        /// Index of the next benefit to emit. It stays -1 until DataInitialize sets it to 0, and
        /// while it is -1 FetchData fills no fields.
        /// </summary>
        int counter = -1;
        /// <summary>
        /// Holds only the "OL" benefits of CurrentQuote. It is rebuilt on each DataInitialize, so
        /// repeated runs do not pile up rows.
        /// </summary>
        BenefitList policyBenefits = new BenefitList();

        public A5_3_PolicyBenefits_NHP_AccidentBenefit(Quote quote)
        {
            CurrentQuote = quote;
            // PopulateData writes to controls created here, so it must run after this call.
            InitializeComponent();
            PopulateData();
        }

        private void DetailNHP_Format(object sender, System.EventArgs eArgs)
        {
            if (fldBenSumNHP.Value == null)
            {
                fldBenSumNHP.Text = "-";
            }
            else
            {
                fldBenSumNHP.Text = String.Format(fldBenSumNHP.Text, "n");
            }

            // Terms arrive as months divided by 12, so a benefit term of 1188 months reaches here
            // as "99" and prints as whole life.
            if (fldBenTermNHP.Text == "99")
            {
                fldBenTermNHP.Text = "Whole life";
            }

            if (fldPremiumNHP.Value == null)
            {
                fldPremiumNHP.Text = "-";
            }
            else
            {
                fldPremiumNHP.Text = String.Format(fldPremiumNHP.Text, "n");
            }

            if (lblDOBNHP.Value == null)
            {
                lblDOBNHP.Text = "-";
            }
        }

        private void A5_3_PolicyBenefits_NHP_DataInitialize(object sender, System.EventArgs eArgs)
        {
            policyBenefits = new BenefitList();

            Fields.Add("BenLifeNHP");
            Fields.Add("BenPremTermNHP");
            Fields.Add("BenTermNHP");
            Fields.Add("BenSumNHP");
            Fields.Add("BenDOBNHP");
            Fields.Add("BenPremiumNHP");

            for (int i = 0; i < CurrentQuote.Benefits.Count; i++)
            {
                if (CurrentQuote.Benefits[i].BenefitCode.Code == "OL")
                {
                    policyBenefits.Add(CurrentQuote.Benefits[i]);
                }
            }

            counter = 0;
        }

        private void A5_3_PolicyBenefits_NHP_FetchData(object sender, FetchEventArgs eArgs)
        {
            // With no matching benefits, counter is 0 on the first call, so EOF is set at once and
            // no detail rows print.
            if (counter == policyBenefits.Count)
            {
                eArgs.EOF = true;
                return;
            }
            else if (counter > -1)
            {
                // Only the first client benefit detail is read, so each benefit needs at least
                // one. The date-of-birth step below also needs that detail's insured client to be
                // a Person.
                Fields["BenLifeNHP"].Value = policyBenefits[counter].ClientBenefitDetails[0].InsuredLife.Client.DisplayName;
                Fields["BenSumNHP"].Value = policyBenefits[counter].SumInsured;
                if (policyBenefits[counter].PremiumTerm > 0)
                {
                    // Terms are stored in months and shown in years, so 240 becomes 20.
                    Fields["BenPremTermNHP"].Value = policyBenefits[counter].PremiumTerm / 12;
                }

                if (policyBenefits[counter].BenefitTerm != 0)
                {
                    Fields["BenTermNHP"].Value = policyBenefits[counter].BenefitTerm / 12;
                }
                else
                {
                    Fields["BenTermNHP"].Value = null;
                }
                Fields["BenPremiumNHP"].Value = policyBenefits[counter].ClientBenefitDetails[0].Premium.ToString();
                DateTime DOB = (policyBenefits[counter].ClientBenefitDetails[0].InsuredLife.Client as Person).DOB;
                Fields["BenDOBNHP"].Value = DOB.ToString("dd MMMM yyy");
                eArgs.EOF = false;
            }
            // The counter advances after every call that does not end the data, including the call
            // where nothing was filled.
            counter++;
        }

        /// <summary>
        /// Sets the designer layout. The order of Sections sets the print order: outer heading,
        /// column headers, detail, then the footers. The FetchData, DataInitialize and detail
        /// Format handlers are attached here, and without them no rows would be fetched or
        /// adjusted.
        /// </summary>
        public void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(A5_3_PolicyBenefits_NHP_AccidentBenefit));
            this.DetailNHP = new DataDynamics.ActiveReports.Detail();
            this.fldBenTermNHP = new DataDynamics.ActiveReports.TextBox();
            this.fldBenSumNHP = new DataDynamics.ActiveReports.TextBox();
            this.fldBenLifeNHP = new DataDynamics.ActiveReports.TextBox();
            this.fldDateOfBirthNHP = new DataDynamics.ActiveReports.TextBox();
            this.fldPremiumNHP = new DataDynamics.ActiveReports.TextBox();
            this.fldBenPremTermNHP = new DataDynamics.ActiveReports.TextBox();
            this.ghBenefitsNHP = new DataDynamics.ActiveReports.GroupHeader();
            this.fldHeadingNHP = new DataDynamics.ActiveReports.TextBox();
            this.LineNHP = new DataDynamics.ActiveReports.Line();
            this.gfBenefitsNHP = new DataDynamics.ActiveReports.GroupFooter();
            this.ghAccidentBenefitNHP = new DataDynamics.ActiveReports.GroupHeader();
            this.lblSumAssuredHeaderNHP = new DataDynamics.ActiveReports.TextBox();
            this.lblTermHeaderNHP = new DataDynamics.ActiveReports.TextBox();
            this.lblInsuredNHP = new DataDynamics.ActiveReports.TextBox();
            this.lblDOBNHP = new DataDynamics.ActiveReports.TextBox();
            this.lblPremiumNHP = new DataDynamics.ActiveReports.TextBox();
            this.lblPremTermHeaderNHP = new DataDynamics.ActiveReports.TextBox();
            this.gfAccidentBenefitNHP = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenTermNHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenSumNHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenLifeNHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldDateOfBirthNHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPremiumNHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenPremTermNHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHeadingNHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSumAssuredHeaderNHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTermHeaderNHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInsuredNHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDOBNHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPremiumNHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPremTermHeaderNHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // DetailNHP
            // 
            this.DetailNHP.CanShrink = true;
            this.DetailNHP.ColumnSpacing = 0F;
            this.DetailNHP.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldBenTermNHP,
            this.fldBenSumNHP,
            this.fldBenLifeNHP,
            this.fldDateOfBirthNHP,
            this.fldPremiumNHP,
            this.fldBenPremTermNHP});
            this.DetailNHP.Height = 0.4791666F;
            this.DetailNHP.Name = "DetailNHP";
            this.DetailNHP.Format += new System.EventHandler(this.DetailNHP_Format);
            // 
            // fldBenTermNHP
            // 
            this.fldBenTermNHP.CanShrink = true;
            this.fldBenTermNHP.DataField = "BenTermNHP";
            this.fldBenTermNHP.Height = 0.208F;
            this.fldBenTermNHP.Left = 3.793F;
            this.fldBenTermNHP.Name = "fldBenTermNHP";
            this.fldBenTermNHP.Style = "text-align: right; vertical-align: middle";
            this.fldBenTermNHP.Text = null;
            this.fldBenTermNHP.Top = 0F;
            this.fldBenTermNHP.Width = 0.65F;
            // 
            // fldBenSumNHP
            // 
            this.fldBenSumNHP.CanGrow = false;
            this.fldBenSumNHP.DataField = "BenSumNHP";
            this.fldBenSumNHP.Height = 0.208F;
            this.fldBenSumNHP.Left = 5.64F;
            this.fldBenSumNHP.Name = "fldBenSumNHP";
            this.fldBenSumNHP.OutputFormat = resources.GetString("fldBenSumNHP.OutputFormat");
            this.fldBenSumNHP.Style = "text-align: right; vertical-align: middle";
            this.fldBenSumNHP.Text = null;
            this.fldBenSumNHP.Top = 0F;
            this.fldBenSumNHP.Width = 0.875F;
            // 
            // fldBenLifeNHP
            // 
            this.fldBenLifeNHP.CanShrink = true;
            this.fldBenLifeNHP.DataField = "BenLifeNHP";
            this.fldBenLifeNHP.Height = 0.2083333F;
            this.fldBenLifeNHP.Left = 0.4000001F;
            this.fldBenLifeNHP.Name = "fldBenLifeNHP";
            this.fldBenLifeNHP.Style = "vertical-align: middle";
            this.fldBenLifeNHP.Text = null;
            this.fldBenLifeNHP.Top = 0F;
            this.fldBenLifeNHP.Width = 1.749F;
            // 
            // fldDateOfBirthNHP
            // 
            this.fldDateOfBirthNHP.CanShrink = true;
            this.fldDateOfBirthNHP.DataField = "benDOBNHP";
            this.fldDateOfBirthNHP.Height = 0.208F;
            this.fldDateOfBirthNHP.Left = 2.301F;
            this.fldDateOfBirthNHP.Name = "fldDateOfBirthNHP";
            this.fldDateOfBirthNHP.Style = "vertical-align: middle";
            this.fldDateOfBirthNHP.Text = null;
            this.fldDateOfBirthNHP.Top = 0F;
            this.fldDateOfBirthNHP.Width = 1.4F;
            // 
            // fldPremiumNHP
            // 
            this.fldPremiumNHP.CanShrink = true;
            this.fldPremiumNHP.DataField = "BenPremiumNHP";
            this.fldPremiumNHP.Height = 0.2083333F;
            this.fldPremiumNHP.Left = 6.588F;
            this.fldPremiumNHP.Name = "fldPremiumNHP";
            this.fldPremiumNHP.OutputFormat = resources.GetString("fldPremiumNHP.OutputFormat");
            this.fldPremiumNHP.Style = "text-align: right; vertical-align: middle";
            this.fldPremiumNHP.Text = null;
            this.fldPremiumNHP.Top = 0F;
            this.fldPremiumNHP.Width = 0.7220001F;
            // 
            // fldBenPremTermNHP
            // 
            this.fldBenPremTermNHP.CanShrink = true;
            this.fldBenPremTermNHP.DataField = "BenPremTermNHP";
            this.fldBenPremTermNHP.Height = 0.208F;
            this.fldBenPremTermNHP.Left = 4.655999F;
            this.fldBenPremTermNHP.Name = "fldBenPremTermNHP";
            this.fldBenPremTermNHP.Style = "text-align: right; vertical-align: middle";
            this.fldBenPremTermNHP.Text = null;
            this.fldBenPremTermNHP.Top = 0F;
            this.fldBenPremTermNHP.Width = 0.65F;
            // 
            // ghBenefitsNHP
            // 
            this.ghBenefitsNHP.CanShrink = true;
            this.ghBenefitsNHP.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldHeadingNHP,
            this.LineNHP});
            this.ghBenefitsNHP.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghBenefitsNHP.Height = 0.216F;
            this.ghBenefitsNHP.Name = "ghBenefitsNHP";
            // 
            // fldHeadingNHP
            // 
            this.fldHeadingNHP.CanShrink = true;
            this.fldHeadingNHP.Height = 0.2083333F;
            this.fldHeadingNHP.Left = 0F;
            this.fldHeadingNHP.Name = "fldHeadingNHP";
            this.fldHeadingNHP.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            this.fldHeadingNHP.Text = "<Unknown>";
            this.fldHeadingNHP.Top = 0.03F;
            this.fldHeadingNHP.Width = 7.395833F;
            // 
            // LineNHP
            // 
            this.LineNHP.Height = 0F;
            this.LineNHP.Left = 0F;
            this.LineNHP.LineWeight = 1F;
            this.LineNHP.Name = "LineNHP";
            this.LineNHP.Top = 0F;
            this.LineNHP.Visible = false;
            this.LineNHP.Width = 7.480556F;
            this.LineNHP.X1 = 0F;
            this.LineNHP.X2 = 7.480556F;
            this.LineNHP.Y1 = 0F;
            this.LineNHP.Y2 = 0F;
            // 
            // gfBenefitsNHP
            // 
            this.gfBenefitsNHP.CanShrink = true;
            this.gfBenefitsNHP.Height = 0.1F;
            this.gfBenefitsNHP.Name = "gfBenefitsNHP";
            // 
            // ghAccidentBenefitNHP
            // 
            this.ghAccidentBenefitNHP.CanShrink = true;
            this.ghAccidentBenefitNHP.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblSumAssuredHeaderNHP,
            this.lblTermHeaderNHP,
            this.lblInsuredNHP,
            this.lblDOBNHP,
            this.lblPremiumNHP,
            this.lblPremTermHeaderNHP});
            this.ghAccidentBenefitNHP.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghAccidentBenefitNHP.Height = 0.3437499F;
            this.ghAccidentBenefitNHP.Name = "ghAccidentBenefitNHP";
            // 
            // lblSumAssuredHeaderNHP
            // 
            this.lblSumAssuredHeaderNHP.Height = 0.208F;
            this.lblSumAssuredHeaderNHP.Left = 5.64F;
            this.lblSumAssuredHeaderNHP.Name = "lblSumAssuredHeaderNHP";
            this.lblSumAssuredHeaderNHP.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align:" +
    " middle";
            this.lblSumAssuredHeaderNHP.Text = "Sum Insured";
            this.lblSumAssuredHeaderNHP.Top = 0.145F;
            this.lblSumAssuredHeaderNHP.Width = 0.875F;
            // 
            // lblTermHeaderNHP
            // 
            this.lblTermHeaderNHP.Height = 0.208F;
            this.lblTermHeaderNHP.Left = 3.793F;
            this.lblTermHeaderNHP.Name = "lblTermHeaderNHP";
            this.lblTermHeaderNHP.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align" +
    ": middle";
            this.lblTermHeaderNHP.Text = "Term";
            this.lblTermHeaderNHP.Top = 0.145F;
            this.lblTermHeaderNHP.Width = 0.65F;
            // 
            // lblInsuredNHP
            // 
            this.lblInsuredNHP.Height = 0.2083333F;
            this.lblInsuredNHP.Left = 0.4000006F;
            this.lblInsuredNHP.Name = "lblInsuredNHP";
            this.lblInsuredNHP.Style = "font-weight: bold; text-decoration: underline; vertical-align: middle";
            this.lblInsuredNHP.Text = "Insured life";
            this.lblInsuredNHP.Top = 0.145F;
            this.lblInsuredNHP.Width = 1.749F;
            // 
            // lblDOBNHP
            // 
            this.lblDOBNHP.Height = 0.208F;
            this.lblDOBNHP.Left = 2.301001F;
            this.lblDOBNHP.Name = "lblDOBNHP";
            this.lblDOBNHP.Style = "font-weight: bold; text-decoration: underline; vertical-align: middle";
            this.lblDOBNHP.Text = "DOB";
            this.lblDOBNHP.Top = 0.145F;
            this.lblDOBNHP.Width = 1.4F;
            // 
            // lblPremiumNHP
            // 
            this.lblPremiumNHP.Height = 0.2083333F;
            this.lblPremiumNHP.Left = 6.588F;
            this.lblPremiumNHP.Name = "lblPremiumNHP";
            this.lblPremiumNHP.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align" +
    ": middle";
            this.lblPremiumNHP.Text = "Premium";
            this.lblPremiumNHP.Top = 0.145F;
            this.lblPremiumNHP.Width = 0.7220001F;
            // 
            // lblPremTermHeaderNHP
            // 
            this.lblPremTermHeaderNHP.Height = 0.353F;
            this.lblPremTermHeaderNHP.Left = 4.656F;
            this.lblPremTermHeaderNHP.Name = "lblPremTermHeaderNHP";
            this.lblPremTermHeaderNHP.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align" +
    ": middle";
            this.lblPremTermHeaderNHP.Text = "Premium Term";
            this.lblPremTermHeaderNHP.Top = 0F;
            this.lblPremTermHeaderNHP.Width = 0.65F;
            // 
            // gfAccidentBenefitNHP
            // 
            this.gfAccidentBenefitNHP.CanShrink = true;
            this.gfAccidentBenefitNHP.Height = 0F;
            this.gfAccidentBenefitNHP.Name = "gfAccidentBenefitNHP";
            this.gfAccidentBenefitNHP.Visible = false;
            // 
            // A5_3_PolicyBenefits_NHP_AccidentBenefit
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghBenefitsNHP);
            this.Sections.Add(this.ghAccidentBenefitNHP);
            this.Sections.Add(this.DetailNHP);
            this.Sections.Add(this.gfAccidentBenefitNHP);
            this.Sections.Add(this.gfBenefitsNHP);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bo" +
                        "ld; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.A5_3_PolicyBenefits_NHP_FetchData);
            this.DataInitialize += new System.EventHandler(this.A5_3_PolicyBenefits_NHP_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.fldBenTermNHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenSumNHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenLifeNHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldDateOfBirthNHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPremiumNHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenPremTermNHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHeadingNHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSumAssuredHeaderNHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTermHeaderNHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInsuredNHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDOBNHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPremiumNHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPremTermHeaderNHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// Replaces the designer's placeholder texts with resource strings, so it needs
        /// InitializeComponent to have run first.
        /// </summary>
        public override void PopulateData()
        {
            // Group Header
            fldHeadingNHP.Text = ReportsRes.A5_2_AccidentBenefit;

            // Group Footer
            // No population of elements needed in group footer

            lblPremTermHeaderNHP.Text = ReportsRes.A5_3_PremiumTerm;
            lblTermHeaderNHP.Text = ReportsRes.A5_Term;
            lblSumAssuredHeaderNHP.Text = ReportsRes.A1_SumInsuredHeader;
            lblInsuredNHP.Text = ReportsRes.A5_Insured;
            lblPremiumNHP.Text = ReportsRes.A5_2_Premium;
            lblDOBNHP.Text = ReportsRes.A5_2_DOB;
        }
    }
}
