/*
 * Turns a list of benefit loadings into detail rows of a report, one row per item. The constructor
 * stores the quote and list, builds the layout, then lets PopulateData move columns.
 * DataInitialize declares the three fields and sets counter to 0. Each FetchData call then fills
 * the fields from item [counter] and advances it, until counter reaches Count and EOF is set. For
 * package class "L", terms print as years.months and the columns move left by package code.
 */
using System;
using System.Collections.Generic;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_A
{
    /// <summary>
    /// Summary description for A1_Benefit_Loadings.
    /// </summary>
    public partial class A1_Benefit_Loadings : AbstractReport
    {
        private IList<ReportBenefitLoadingStructure> benefitLoadingList;
        /// <summary>
        /// Index of the next item to bind, reset to 0 by DataInitialize; with an empty list the
        /// first FetchData sees 0 &gt;= 0 and sets EOF, so no rows print.
        /// </summary>
        private int counter = -1;

        public A1_Benefit_Loadings(Quote quote, IList<ReportBenefitLoadingStructure> list)
        {
            CurrentQuote = quote;
            benefitLoadingList = list;
            InitializeComponent();
            // Must follow InitializeComponent, since it moves the text boxes that call creates.
            PopulateData();
        }

        private void A1_Benefit_Loadings_DataInitialize(object sender, EventArgs eArgs)
        {
            this.Fields.Add("Description");
            this.Fields.Add("Term");
            this.Fields.Add("Premium");

        counter = 0;
        }

        private void A1_Benefit_Loadings_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
        {
            if (counter >= benefitLoadingList.Count)
            {
                eArgs.EOF = true;
                return;
            }

            if (counter > -1)
            {
                // The description is the resource text followed by the item's own description.
                this.Fields["Description"].Value = ReportsRes.Shell_Loading + benefitLoadingList[counter].LoadDescr;

                if (CurrentQuote.PackageClass.Code == "L")
                {
                    int _loadTerm;
                    // LoadTerm holds months as text; text that does not parse is shown as it
                    // stands.
                    if (Int32.TryParse(benefitLoadingList[counter].LoadTerm, out _loadTerm))
                    {
                        // Example: 30 months gives 2 years and 6 months, shown as "2.06", and 14
                        // gives "1.02"; months below 10 get a leading zero so two digits always
                        // follow the point.
                        int _years = (int) Math.Floor((decimal) _loadTerm * (1m / 12m));
                        int _months = _loadTerm - _years*12;
                        if (_months >= 12)
                        {
                            _years++;
                            _months = _months - 12;
                        }                        
                        if (_months < 10)
                            this.Fields["Term"].Value = Convert.ToString(_years) + ".0" + Convert.ToString(_months);
                        else
                            this.Fields["Term"].Value = Convert.ToString(_years) + "." + Convert.ToString(_months);
                    }
                    else
                        this.Fields["Term"].Value = benefitLoadingList[counter].LoadTerm;
                }
                else
                    this.Fields["Term"].Value = benefitLoadingList[counter].LoadTerm;

                this.Fields["Premium"].Value = benefitLoadingList[counter].LoadSum;
            }

            // Setting EOF to false tells the engine a row is ready; counter then points at the
            // next item.
            eArgs.EOF = false;

            counter ++;
        }

        private void Detail_Format(object sender, EventArgs eArgs)
        {
            // For BBB and BBC only the description moves left; other class "L" codes move Term
            // from 4.596 to 3.676 and Premium from 6.083 to 5.203.
            if (CurrentQuote.PackageClass.Code == "L")
            {
                if (CurrentQuote.PackageCode.Code == "BBB" || CurrentQuote.PackageCode.Code == "BBC")
                {
                    fldDescribeLoading.Left = 0.15F;
                }
                else
                {
                    fldTermLoading.Left = 4.596F - 0.92F;
                    fldPremiumLoading.Left = 6.083001F - 0.88F;
                }
            }
        }

        public override void PopulateData()
        {
            // Sets the BBB and BBC class "L" column positions once, at construction.
            if (CurrentQuote.PackageClass.Code == "L")
            {
                if (CurrentQuote.PackageCode.Code == "BBB" || CurrentQuote.PackageCode.Code == "BBC")
                {
                    fldDescribeLoading.Left = 0.15F;
                    fldTermLoading.Left = 3.92F;
                    fldPremiumLoading.Left = 5.95F;
                }
            }
        }
    }
}
