/*
 * Binds a list of benefit options to two-column detail rows. The constructor stores the quote and
 * list and builds the layout, and PopulateData changes nothing. DataInitialize declares
 * Description and Sum and sets counter to 0. Each FetchData call fills both fields from item
 * [counter] and advances it, setting EOF once counter reaches Count, so an empty list prints no
 * rows.
 */
using System;
using System.Collections.Generic;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_A
{
    /// <summary>
    /// Summary description for A1_Benefit_Options.
    /// </summary>
    public partial class A1_Benefit_Options : AbstractReport
    {
        private IList<BenefitOption> benefitOptionList;
        /// <summary>
        /// Index of the next option to bind, reset to 0 by DataInitialize.
        /// </summary>
        private int counter = -1;

        public A1_Benefit_Options(Quote quote, IList<BenefitOption> list)
        {
            CurrentQuote = quote;
            benefitOptionList = list;
            InitializeComponent();
            PopulateData();
        }

        private void A1_Benefit_Options_DataInitialize(object sender, EventArgs eArgs)
        {
            this.Fields.Add("Description");
            this.Fields.Add("Sum");

            counter = 0;
        }

        private void A1_Benefit_Options_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
        {
            if (counter >= benefitOptionList.Count)
            {
                eArgs.EOF = true;
                return;
            }

            if (counter > -1)
            {
                this.Fields["Description"].Value = benefitOptionList[counter].Description;
                this.Fields["Sum"].Value = benefitOptionList[counter].Sum;
            }

            eArgs.EOF = false;

            counter ++;
        }

        public override void PopulateData()
        {
        }
    }
}
