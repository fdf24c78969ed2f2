/*
 * Builds an unbound ActiveReports subreport that lists each quote in a portfolio with its policy
 * number and a paragraph of commission wording assembled from resource templates. The constructor
 * stores the portfolio, builds the layout and sets the fixed header texts. The engine then raises
 * DataInitialize once to register the two fields and reset the row counter. It then raises
 * FetchData repeatedly; each call fills the fields from the quote at the counter and advances it
 * until the portfolio is exhausted. The field names added here match the DataField names bound to
 * the policy-number and commission text boxes, so renaming one side breaks the binding.
 */
using DataDynamics.ActiveReports;
using DalroRel.Reports.Model;
using System;
using System.Web;

namespace DalroRel.Reports.SubReports.Section_F
{
    public partial class FG1_BrokerAdvicesFee : AbstractReport
    {
        /// <summary>
        /// Index of the next quote to emit. DataInitialize replaces the initializer's -1 with 0.
        /// While it is still -1, FetchData fills nothing and only increments it.
        /// </summary>
        private int counter = -1;

        /// <summary>
        /// CurrentPortfolio must be set before PopulateData, which reads its first quote.
        /// InitializeComponent must run before PopulateData, because PopulateData writes to the
        /// label and text box that InitializeComponent creates.
        /// </summary>
        public FG1_BrokerAdvicesFee(Portfolio portfolio)
            : base()
        {
            this.CurrentPortfolio = portfolio;
            this.InitializeComponent();
            this.PopulateData();
        }

        /// <summary>
        /// Called once per row by the engine. With three quotes and counter starting at 0, the
        /// first three calls fill rows 0, 1 and 2, and the fourth call sees counter 3 and sets EOF.
        /// The counter is incremented at the end of every call, including the EOF call.
        /// </summary>
        private void FG1_BrokerAdvicesFee_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
        {
            if (counter >= this.CurrentPortfolio.Count)
            {
                eArgs.EOF = true;
            }
            else
            {
                // Skips filling while counter is still at its initial -1, before DataInitialize
                // has reset it.
                if (counter > -1)
                {
                    this.CurrentQuote = this.CurrentPortfolio[counter];
                    Benefit benefit = this.CurrentQuote.Benefits.BasicBenefit;

                    // Cleared first because every branch below appends with +=; without this, text
                    // from the previous row would remain in the field.
                    this.Fields["Commission"].Value = "";

                    // For frequency codes other than "9", a text containing "ks" but not "kse"
                    // gets an "e" appended. This goes through Set on the quote's own code object,
                    // so the change outlives this row. The "kse" check stops a second "e" from
                    // being added if the same quote is fetched again.
                    if (this.CurrentQuote.FrequencyCode.Code != "9")
                    {
                        if (this.CurrentQuote.FrequencyCode.Text.Contains("ks") && !this.CurrentQuote.FrequencyCode.Text.Contains("kse"))
                        {                     
                            this.CurrentQuote.FrequencyCode.Set(this.CurrentQuote.FrequencyCode.Code, this.CurrentQuote.FrequencyCode.Text + "e");                            
                        }
                    }

                    this.Fields["PolicyNumber"].Value = this.CurrentQuote.PolicyNb;

                    // A reinvested percentage of exactly 100 gets the single fixed text and skips
                    // all other commission wording.
                    if (this.CurrentQuote.ProductRuleValues.Commission.CommissionReinvestedPercentage == 100)
                    {
                        this.Fields["Commission"].Value = ReportsRes.F3_A_Renum_1;
                    }
                    else
                    {
                        // Proposal type "F" uses templates _3 to _10, and every other type uses
                        // _11 to _18. Both branches split on PremiumTerm in the same way.
                        if (this.CurrentQuote.ProposalTypeCode.Code == "F")
                        {
                            // A premium term below 2, such as 1, takes the short wording; a term
                            // of 2 or more takes the basis-code wording.
                            if (this.CurrentQuote.PremiumTerm < 2)
                            {
                                // Basis code "04" adds no text here, so the field stays empty for
                                // that row. Packages WMM and WMS use template _3 and all others
                                // use _4. Both get the up-front new-business amount formatted with
                                // "n", e.g. 1234.5 becomes 1,234.50 under an English culture, then
                                // trimmed.
                                if (this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code != "04")
                                {
                                    if (this.CurrentQuote.PackageCode.Code == "WMM" || this.CurrentQuote.PackageCode.Code == "WMS")
                                    {
                                        this.Fields["Commission"].Value += String.Format(ReportsRes.F3_A_Renum_3, Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("n").Trim());
                                    }
                                    else
                                    {
                                        this.Fields["Commission"].Value += String.Format(ReportsRes.F3_A_Renum_4, Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("n").Trim());
                                    }
                                }
                            }
                            else
                            {
                                // Basis-code wording is added only when the up-front new-business
                                // amount, the up-front renewal amount and the as-and-when
                                // commission are all non-zero. If any of them is zero, only the
                                // member lump-sum text below can appear. A basis code other than
                                // 01, 02, 03, 04 or 05 adds no wording but still gets the two
                                // trailing newlines.
                                if (Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote) != 0 && Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote) != 0 && this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission != 0)
                                {
                                    if (this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "01")
                                    {
                                        // Company code "0" picks the plain template, and any other
                                        // code picks the _Intntl variant with the same arguments.
                                        // The argument order is lower-cased frequency text, then
                                        // the new-business amount, then the renewal amount.
                                        if (this.CurrentQuote.CompanyCode.Code == "0")  
                                        {
                                            this.Fields["Commission"].Value += String.Format(ReportsRes.F3_A_Renum_5, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("n").Trim(), Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote).ToString("n").Trim());
                                        }
                                        else
                                        {
                                            this.Fields["Commission"].Value += String.Format(ReportsRes.F3_A_Renum_5_Intntl, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("n").Trim(), Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote).ToString("n").Trim());
                                        }
                                    }
                                    else if (this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "02")
                                    {
                                        // Basis code "02" inserts only the lower-cased frequency
                                        // text and the as-and-when amount.
                                        this.Fields["Commission"].Value += String.Format(ReportsRes.F3_A_Renum_6, this.CurrentQuote.FrequencyCode.Text.ToLower(), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("n").Trim());
                                    }
                                    else if (this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "05")
                                    {
                                        if (this.CurrentQuote.CompanyCode.Code == "0")
                                        {
                                            this.Fields["Commission"].Value += String.Format(ReportsRes.F3_A_Renum_7, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("n").Trim(), Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote).ToString("n").Trim(), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("n").Trim());
                                        }
                                        else
                                        {
                                            this.Fields["Commission"].Value += String.Format(ReportsRes.F3_A_Renum_7_Intntl, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("n").Trim(), Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote).ToString("n").Trim(), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("n").Trim());
                                        }
                                    }
                                    else if (this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "03")
                                    {
                                        // The commission option is formatted with "##/####", which
                                        // places a literal slash before the last four digits; for
                                        // example, 502000 becomes 50/2000.
                                        if (this.CurrentQuote.CompanyCode.Code == "0")
                                        {
                                            this.Fields["Commission"].Value += String.Format(ReportsRes.F3_A_Renum_8, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("n").Trim(), Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote).ToString("n").Trim(), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("n").Trim(), Util.Data.GetCommissionOption(this.CurrentQuote.ProductRuleValues.Commission).ToString("##/####"));
                                        }
                                        else
                                        {
                                            this.Fields["Commission"].Value += String.Format(ReportsRes.F3_A_Renum_8_Intntl, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("n").Trim(), Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote).ToString("n").Trim(), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("n").Trim(), Util.Data.GetCommissionOption(this.CurrentQuote.ProductRuleValues.Commission).ToString("##/####"));
                                        }
                                    }
                                    else if (this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "04")
                                    {
                                        this.Fields["Commission"].Value += String.Format(ReportsRes.F3_A_Renum_9, Util.Data.GetCommissionOption(this.CurrentQuote.ProductRuleValues.Commission).ToString("##/####"));
                                    }

                                    // Separates the basis-code wording from the member lump-sum
                                    // text that may follow.
                                    this.Fields["Commission"].Value += System.Environment.NewLine + System.Environment.NewLine;
                                }
                                // Member investments add the lump-sum wording unless the basis
                                // code is "04". This check sits outside the non-zero test above,
                                // so it runs even when no basis-code wording was added.
                                if (this.CurrentQuote.TypeOfInvestment == InvestmentTypes.Member && this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code != "04")
                                {
                                    this.Fields["Commission"].Value += String.Format(ReportsRes.F3_A_Renum_10, this.CurrentQuote.ProductRuleValues.Commission.UpfrontNewBusinessCommissionLumpSum.ToString("n").Trim());
                                }
                            }
                        }
                        else
                        {
                            // Same term split as the "F" branch, but here short terms have no
                            // basis-code "04" exclusion and longer terms have no non-zero amount
                            // check.
                            if (this.CurrentQuote.PremiumTerm < 2)
                            {
                                if (this.CurrentQuote.PackageCode.Code == "WMM" || this.CurrentQuote.PackageCode.Code == "WMS")
                                {
                                    this.Fields["Commission"].Value += String.Format(ReportsRes.F3_A_Renum_11, Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("n").Trim());
                                }
                                else
                                {
                                    this.Fields["Commission"].Value += String.Format(ReportsRes.F3_A_Renum_12, Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("n").Trim());
                                }
                            }
                            else
                            {
                                // Company code "1" skips all basis-code wording but can still
                                // receive the member text further down.
                                if (this.CurrentQuote.CompanyCode.Code != "1")
                                {
                                if (this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "01")
                                {
                                        if (this.CurrentQuote.CompanyCode.Code == "0")
                                        {
                                            this.Fields["Commission"].Value += String.Format(ReportsRes.F3_A_Renum_13, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("n").Trim(), Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote).ToString("n").Trim());
                                        }
                                        else
                                        {
                                            this.Fields["Commission"].Value += String.Format(ReportsRes.F3_A_Renum_13_Intntl, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("n").Trim(), Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote).ToString("n").Trim());
                                        }
                                    }
                                    else if (this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "02")
                                    {
                                        // Here Trim is applied to the whole formatted sentence
                                        // rather than to the number.
                                        this.Fields["Commission"].Value += String.Format(ReportsRes.F3_A_Renum_14, this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("n")).Trim();
                                    }
                                    else if (this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "05")
                                    {
                                        if (this.CurrentQuote.CompanyCode.Code == "0")
                                        {
                                            this.Fields["Commission"].Value += String.Format(ReportsRes.F3_A_Renum_15, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("n").Trim(), Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote).ToString("n").Trim(), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("n").Trim());
                                        }
                                        else
                                        {
                                            this.Fields["Commission"].Value += String.Format(ReportsRes.F3_A_Renum_15_Intntl, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("n").Trim(), Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote).ToString("n").Trim(), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("n").Trim());
                                        }
                                    }
                                    else if (this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "03")
                                    {
                                        // Unlike the "F" branch, the option is formatted with
                                        // "#0", a whole number without separators, and basis code
                                        // "04" below formats it with "n".
                                        if (this.CurrentQuote.CompanyCode.Code == "0")
                                        {
                                            this.Fields["Commission"].Value += String.Format(ReportsRes.F3_A_Renum_16, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("n").Trim(), Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote).ToString("n").Trim(), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("n").Trim(), Util.Data.GetCommissionOption(this.CurrentQuote.ProductRuleValues.Commission).ToString("#0").Trim());
                                        }
                                        else
                                        {
                                            this.Fields["Commission"].Value += String.Format(ReportsRes.F3_A_Renum_16_Intntl, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("n").Trim(), Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote).ToString("n").Trim(), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("n").Trim(), Util.Data.GetCommissionOption(this.CurrentQuote.ProductRuleValues.Commission).ToString("#0").Trim());
                                        }
                                    }
                                    else if (this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "04")
                                    {
                                        this.Fields["Commission"].Value += String.Format(ReportsRes.F3_A_Renum_17, Util.Data.GetCommissionOption(this.CurrentQuote.ProductRuleValues.Commission).ToString("n").Trim());
                                    }
                                }
                                if (this.CurrentQuote.TypeOfInvestment == InvestmentTypes.Member && this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code != "04")
                                {
                                    // In this branch the two separating newlines come before the
                                    // member text instead of after the basis-code wording.
                                    this.Fields["Commission"].Value += System.Environment.NewLine + System.Environment.NewLine + String.Format(ReportsRes.F3_A_Renum_18, this.CurrentQuote.ProductRuleValues.Commission.UpfrontNewBusinessCommissionLumpSum.ToString("n").Trim());
                                }
                            }
                        }
                    }

                    // Tells the engine that this call produced a row.
                    eArgs.EOF = false;
                } // end if counter > -1
            } // end if not eof
            // Runs on every call. The first call after DataInitialize therefore reads index 0, and
            // each later call reads the next quote.
            counter++;
        } // end method

        /// <summary>
        /// Registers the unbound fields that FetchData fills and resets counter to the first quote.
        /// It must run before fetching starts, because with counter still at -1 the first call
        /// would fill nothing.
        /// </summary>
        private void FG1_BrokerAdvicesFee_DataInitialize(object sender, EventArgs eArgs)
        {
            this.Fields.Add("PolicyNumber");
            this.Fields.Add("Commission");
            counter = 0;
        }// end method

        /// <summary>
        /// Sets texts that do not change per row. The header wording depends only on the first
        /// quote's IsNonAdviceNBProcessIndicator: false selects the intermediary heading and true
        /// selects the representative heading, and that choice applies to the whole report.
        /// </summary>
        public override void PopulateData()
        {
            if (!this.CurrentPortfolio[0].IsNonAdviceNBProcessIndicator)
            {
                this.lblBrokerAdviceFee.Text = ReportsRes.F3_A_Heading_Annuity_Intermediary;
            }
            else
            {
                this.lblBrokerAdviceFee.Text = ReportsRes.F3_A_Heading_Annuity_Representative;
            }
            // The remuneration group header shows one fixed resource text above every listed
            // policy.
            this.fldIntermediaryCommission.Text = ReportsRes.F3_A_Renum_2;
        }
    }
}
