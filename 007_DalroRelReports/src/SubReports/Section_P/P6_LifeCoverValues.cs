/*
 * Builds a table of illustrative low and high life cover values and feeds it to the report engine
 * row by row. The constructor stores the quote and annexure number, lays out the controls, then
 * sets the header texts through PopulateData. When data binding starts, DataInitialize fills an
 * in-memory list from the quote's "BB" cover values, picking either policy years or month/year
 * dates depending on the proposal type code. FetchData then walks that list with a shared counter,
 * copying each entry into the bound fields, and Detail_Format prints a dash in any value box left
 * empty.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Web;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

using DalroRel.Reports.Model;
using DalroRel.Reports.Util;

namespace DalroRel.Reports.SubReports.Section_P
{
	/// <summary>
	/// Summary description for P6_LifeCoverValues.
	/// </summary>
	public partial class P6_LifeCoverValues : AbstractReport
	{
        /// <summary>
        /// Position of the next row for FetchData; it stays at -1 unless DataInitialize finishes
        /// building the list.
        /// </summary>
        private int counter = -1;
        private IList<LifeCoverValues> m_lifeCoverValues;
        int m_annexureNb;
        

        /// <summary>
        /// InitializeComponent must run before PopulateData, because PopulateData writes into
        /// controls that InitializeComponent creates.
        /// </summary>
        public P6_LifeCoverValues(DalroRel.Reports.Model.Quote quote, int annexureNb)
		{
			//
			// Required for Windows Form Designer support
			//
			CurrentQuote = quote;
            m_annexureNb = annexureNb;
            InitializeComponent();
            PopulateData();
		}

        /// <summary>
        /// This event is fired during the rendering process for each section of the report.
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            if (fldLowValue.Value == null || fldLowValue.Value.ToString() == "")
            {
                fldLowValue.Text = "-";

            }
            if (fldHighValue.Value == null || fldHighValue.Value.ToString() == "")
            {
                fldHighValue.Text = "-";

            }
        }

        private void P6_LifeCoverValues_DataInitialize(object sender, EventArgs eArgs)
        {
            LifeCoverValues lifeCoverValue;
            DalroRel.Reports.Model.MaturityValueImage maturityValueImage = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage;
            int i;
            int benefitTerm;
            int lastPolicyYear;

            m_lifeCoverValues = new List<LifeCoverValues>();
            
            // BenefitTerm is divided by 12 to give years, so 240 gives 20; the value 1199 is
            // instead mapped to 30 years.
            if (CurrentQuote.Benefits.BasicBenefit.BenefitTerm == 1199)
            {
                benefitTerm = 30;
            }
            else
            {
                benefitTerm = CurrentQuote.Benefits.BasicBenefit.BenefitTerm / 12;
            }
            // Only used to let the row for year 30 through when the last policy year is beyond 30.
            lastPolicyYear = Data.GetLastPolicyYear(CurrentQuote);
            
            
            this.Fields.Add("Year");
            this.Fields.Add("LowIllustrative");
            this.Fields.Add("HighIllustrative");

            // Looks only at the first 30 cover entries, where entry i is year i+1. A year is kept
            // when it is below benefitTerm, or is year 30 with lastPolicyYear over 30, and it is
            // one of years 1 to 5 or a multiple of 5. With benefitTerm 20 this gives years 1, 2,
            // 3, 4, 5, 10 and 15; year 20 is dropped because it is not below 20.
            if (CurrentQuote.ProposalTypeCode.Code != "F")
            {
                for (i = 0; i < maturityValueImage.Cover["BB"].Count; i++)
                {
                    if (i < 30)
                    {
                        if ((i + 1 < benefitTerm) || (i == 29 && lastPolicyYear > 30))
                        {
                            if (i < 5 || ((i + 1) > 4 && (i + 1) % 5 == 0))
                            {
                                lifeCoverValue = new LifeCoverValues();
                                lifeCoverValue.Year = (i + 1).ToString();
                                lifeCoverValue.LowValue = maturityValueImage.Cover["BB"][i].LowValue;
                                lifeCoverValue.HighValue = maturityValueImage.Cover["BB"][i].HighValue;
                                m_lifeCoverValues.Add(lifeCoverValue);
                            }
                        }
                    }
                }
            }
            else
            {
                DalroRel.Reports.Model.CashValueDurations cashValueDurations = CurrentQuote.ProductRuleValues.CashValueDurations;
                DateTime effDate = CurrentQuote.Benefits.BasicBenefit.EntryDate;
                // Returning here leaves the list empty and counter at -1. The first FetchData call
                // then only moves counter to 0, and the next call ends the data because 0 equals
                // the empty list's count.
                if (cashValueDurations.Value.Count == 0 || cashValueDurations.Value[0] == 0)
                {
                    return;
                }
                else
                {
                    // Labels use the entry date moved back one month, with the month zero-padded
                    // to two digits. For an entry month of March and a duration of 5, the label is
                    // "02/" followed by that year plus 5. Values come from cover index duration -
                    // 1, so a duration of 5 reads entry 4.
                    effDate = effDate.AddMonths(-1);
                    string month = "";
                    if (effDate.Month < 10)
                    {
                        month = "0";
                    }
                    for (i = 0; i < cashValueDurations.Value.Count; i++)
                    {
                        lifeCoverValue = new LifeCoverValues();
                        lifeCoverValue.Year = month + effDate.Month.ToString() + "/" + (effDate.Year + cashValueDurations.Value[i]).ToString();
                        lifeCoverValue.LowValue = maturityValueImage.Cover["BB"][cashValueDurations.Value[i] - 1].LowValue;
                        lifeCoverValue.HighValue = maturityValueImage.Cover["BB"][cashValueDurations.Value[i] - 1].HighValue;
                        m_lifeCoverValues.Add(lifeCoverValue);
                    }
                }
            }
            // Must be set only after the list is complete, since FetchData reads rows from this
            // index onward.
            counter = 0;
        }

        private void P6_LifeCoverValues_FetchData(object sender, FetchEventArgs eArgs)
        {
            // Each call copies the row at counter into the fields declared in DataInitialize and
            // then advances counter. Once counter reaches the list's count, EOF ends the detail
            // rows.
            if (counter == m_lifeCoverValues.Count)
            {
                eArgs.EOF = true;
            }
            else
            {
                if (counter > -1)
                {
                    this.Fields["Year"].Value = m_lifeCoverValues[counter].Year;
                    this.Fields["LowIllustrative"].Value = m_lifeCoverValues[counter].LowValue;
                    this.Fields["HighIllustrative"].Value = m_lifeCoverValues[counter].HighValue;
                    eArgs.EOF = false;
                }
                counter++;
            }
        }

        /// <summary>
        /// Fill report with data
        /// </summary>
        public override void PopulateData()
        {
            // The year column heading depends on the proposal type code, matching how
            // DataInitialize builds the Year labels.
            fldAnnexure.Text = string.Format(ReportsRes.P_AnnexureNumber, m_annexureNb);
            lblMainHeader.Text = ReportsRes.P6_MainHeader;
            if (CurrentQuote.ProposalTypeCode.Code == "F")
            {
                lblYearHeader.Text = ReportsRes.P6_YearEnding;
            }
            else
            {
                lblYearHeader.Text = ReportsRes.P6_AfterYear;
            }

            // Company code "0" shows fixed scenario captions and skips reading the gross
            // projection rates entirely.
            if (CurrentQuote.CompanyCode.Code == "0")
            {
                fldLowRate.Text = ReportsRes.P6_LowScenario;
                fldHighRate.Text = ReportsRes.P6_HighScenario;
                return;
            }

            DalroRel.Reports.Model.GrossProjectionRates grossProjectionRates = CurrentQuote.ProductRuleValues.GrossProjectionRates;
            fldLowRate.Text = string.Format(ReportsRes.P6_Rate, grossProjectionRates.GrossLowProjectionRate);
            fldHighRate.Text = string.Format(ReportsRes.P6_Rate, grossProjectionRates.GrossHihProjectionRate);
        }
    }

    /// <summary>
    /// One table row. Year is a string because it holds either a plain year number or a month/year
    /// label.
    /// </summary>
    internal class LifeCoverValues
    {
        private string m_year;
        private decimal m_lowValue;
        private decimal m_highValue;

        public string Year
        {
            get { return m_year; }
            set { m_year = value; }
        }

        public decimal LowValue
        {
            get { return m_lowValue; }
            set { m_lowValue = value; }
        }

        public decimal HighValue
        {
            get { return m_highValue; }
            set { m_highValue = value; }
        }
    }
}
