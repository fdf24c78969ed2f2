// Stands in for LNDVAL.DLL, the native values engine: premium rates, commission, compulsory
// purchase and immediate annuities, bonus history, living-annuity income and fund projections and
// preservation fund values and illustrative maturity values, computed from the call's inputs with the rates of ProductEngine.dat
// (rows 3, 12, 56, ANNUITY, BONUS, PROJECTION, TAX).
using System;
using System.Collections.Generic;
using System.Linq;

namespace ProductEngine
{
    public static class LNDVALLibrary
    {
        /// <summary>The rows of a code for a values structure, keyed by the fields it names.</summary>
        static List<Row> Rows(object input, object error, string code, string group, string package, string benefit, string company, string date, Func<string, string> field = null)
        {
            return LND999Library.Rows(input, error, "LNDVAL", code, group, package, benefit == null ? "" : Fields.Text(input, benefit), company, date, field);
        }

        /// <summary>Payments a year for a frequency code ('1' monthly ... '0' yearly, '9' single).</summary>
        static double PerYear(object input, object error, string group, string package, string company, string date, string frequency)
        {
            return LND999Library.PaymentsPerYear(Rows(input, error, "3", group, package, null, company, date), frequency, error, "LNDVAL");
        }

        static double Age(uint dob, uint at)
        {
            return dob == 0 || at == 0 ? 0 : LND999Library.AgeAt(LND999Library.Date(dob), LND999Library.Date(at), 1, 0);
        }

        /// <summary>Present value of 1 a year paid perYear times a year for years at interest % a year.</summary>
        static double AnnuityFactor(double interest, double years, double perYear)
        {
            double i = interest / 100, v = 1 / (1 + i);
            if (i == 0) return years;
            return (1 - Math.Pow(v, years)) / (perYear * (Math.Pow(1 + i, 1 / perYear) - 1));
        }

        /// <summary>PR_MonthlyPremium(ref PREMRATEINPUT_IN, ...): the monthly premium per 1000 sum insured.</summary>
        public static object PR_MonthlyPremium(object[] a)
        {
            object input = a[0], error = a[2];
            List<Row> rows = Rows(input, error, "56", "ePackageGrpCde", "ePackageCde", "eBenefitCde", "cCompanyCde", "liQuoteDate",
                name => name == "age" ? Fields.Text(input, "liAgeNxtBty") : name == "sex" ? Fields.Text(input, "cSex") : name == "smoker" ? Fields.Text(input, "cSmokerStatus") : null);
            if (rows.Count == 0) return 0.0;
            return Math.Round(rows[0].Number("rate") / 12 * (1 + Fields.Number(input, "dExtraMortPct") / 100) * (1 - Fields.Number(input, "dCoverRedPct") / 100), 4);
        }

        /// <summary>CM_CommissionCalc(ref COMMISSIONCALC_IN, ref COMMISSIONCALC_OUT, ...).</summary>
        public static void CM_CommissionCalc(object[] a)
        {
            object input = a[0], output = a[1], error = a[3];
            List<Row> rows = Rows(input, error, "12", "ePackageGrpCde", "ePackageCde", "eBasBnfCde", "CompanyCode", "QuoteDate");
            if (rows.Count == 0) return;
            double perYear = PerYear(input, error, "ePackageGrpCde", "ePackageCde", "CompanyCode", "QuoteDate", Fields.Text(input, "FrequencyCode"));
            if (perYear == 0) return;
            double percentage = Fields.Number(input, "UpfrontCommissionPercentage");
            if (percentage == 0) percentage = rows[0].Number("upfront");
            double premium = Fields.Number(input, "TotalPremiumAmount"), kept = 1 - Fields.Number(input, "CommissionReinvestPercentage") / 100;
            double upfront = Math.Round(premium * perYear * percentage / 100 * kept + Fields.Number(input, "FixedCommissionFee"), 2);
            double single = Math.Round(Fields.Number(input, "InvestmentAmount") * rows[0].Number("single") / 100 * kept, 2);
            double asAndWhen = Math.Round(premium * rows[0].Number("asandwhen") / 100, 2);
            Fields.Set(output, "PolicyCommissionAmount", upfront);
            Fields.Set(output, "PolicyCommissionAmountSingle", single);
            Fields.Set(output, "TotalUpfrontCommissionAmount", upfront + single);
            Fields.Set(output, "TotalAsAndWhenCommissionAmount", asAndWhen);
            Fields.Set(output, "OtherUpfrontCommissionAmount", Math.Round(premium * perYear * percentage / 100 * (1 - kept), 2));
            Fields.Set(output, "UpfrontCommissionDiscountedRatePercentage", percentage * kept);
            Fields.Set(output, "BenefitOccuranceCounter", Fields.Number(input, "BenefitOccuranceCounter"));
        }

        /// <summary>
        /// The years an annuity pays: an annuity certain's (the annuity option C the rules give
        /// its package, rows 183) its term; another's the longer of the guaranteed term and the
        /// life expectancy at the annuitant's age.
        /// </summary>
        static double Years(Row rates, string group, string package, double termMonths, double age, double guaranteedYears)
        {
            if (Table.Find("183", group, package, "", '\0', 0, name => "").Any(r => r["szOtpRlt"] == "C")) return termMonths / 12;
            return Math.Max(guaranteedYears, Math.Max(5, rates.Number("lifespan") - age));
        }

        /// <summary>
        /// The annual income a purchase price buys: level (reduced by the escalation) over the
        /// years it pays, at the package's interest less its expense charge.
        /// </summary>
        static double AnnualIncome(Row rates, double price, double years, double escalation, double perYear)
        {
            double interest = (1 + rates.Number("interest") / 100) / (1 + escalation / 100) * 100 - 100 - rates.Number("expense");
            return price / AnnuityFactor(interest, years, perYear);
        }

        /// <summary>Tax on an income: the requested percentage, else the TAX row's rate for its band.</summary>
        static double TaxRate(object input, object error, string group, string package, string company, string date, double requested, double annual)
        {
            if (requested > 0) return requested;
            Row band = Rows(input, error, "TAX", group, package, null, company, date, name => name == "income" ? annual.ToString(System.Globalization.CultureInfo.InvariantCulture) : null).FirstOrDefault();
            return band == null ? 0 : band.Number("rate");
        }

        /// <summary>CPP_AnnuityCalculations(ref CPP_CalculationINP, ref CPP_CalculationOUT, ...).</summary>
        public static void CPP_AnnuityCalculations(object[] a)
        {
            object input = a[0], output = a[1], error = a[3];
            Row rates = Rows(input, error, "ANNUITY", "ePcgGrp", "ePcg", null, "cCompanyCode", "liQuoteDate", name => name == "sex" ? Fields.Text(input, "cSex1") : null).FirstOrDefault();
            if (rates == null) return;
            double perYear = PerYear(input, error, "ePcgGrp", "ePcg", "cCompanyCode", "liQuoteDate", Fields.Text(input, "cFreqIncPay"));
            if (perYear == 0) return;
            double age = Age((uint)Fields.Number(input, "liDOB1"), (uint)Fields.Number(input, "liEntryDate"));
            double price = Fields.Number(input, "dPurchasePrice") * (1 - Fields.Number(input, "dCommReInvestPct") / 100);
            double years = Years(rates, Fields.Text(input, "ePcgGrp"), Fields.Text(input, "ePcg"), Fields.Number(input, "liTerm") * 12, age, Fields.Number(input, "liGuaranteedTerm") / 12.0);
            double annual = AnnualIncome(rates, price, years, Fields.Number(input, "dEscalationPercent"), perYear);
            double taxable = rates.Number("taxable");
            double rate = TaxRate(input, error, "ePcgGrp", "ePcg", "cCompanyCode", "liQuoteDate", Fields.Number(input, "dPercentTaxRequested"), annual);
            double gross = Math.Round(annual / perYear, 2), tax = Math.Round(gross * taxable / 100 * rate / 100, 2);
            Fields.Set(output, "PurchasePrice", price);
            Fields.Set(output, "IncomeAnnuityPurchasePrice", price);
            Fields.Set(output, "GrossIncomeAnnuity", gross);
            Fields.Set(output, "IncomeAnnuityTaxablePercentage", taxable);
            Fields.Set(output, "dIncomeAnnuityTaxableAmount", Math.Round(gross * taxable / 100, 2));
            Fields.Set(output, "TaxRate", rate);
            Fields.Set(output, "TaxAmount", tax);
            Fields.Set(output, "IncomeAnnuityTaxAmount", tax);
            Fields.Set(output, "NetIncome", gross - tax);
        }

        /// <summary>CPP_ValuesCalculations(ref CPP_ValuesINP, ref CPP_ValuesOUT, ...): year by year to age 100.</summary>
        public static void CPP_ValuesCalculations(object[] a)
        {
            object input = a[0], output = a[1];
            int years = Math.Max(0, Math.Min(80, 100 - Fields.Count(input, "AgeNextBirthday")));
            double[] gross = new double[80], tax = new double[80], life = new double[80], net = new double[80];
            for (int y = 0; y < years; y++)
            {
                double income = Math.Pow(1 + Fields.Number(input, "IncomeAnnuityEscalationRate") / 100, y), whole = Math.Pow(1 + Fields.Number(input, "WholeLifeEscalationRate") / 100, y);
                gross[y] = Math.Round(Fields.Number(input, "GrossIncomeAnnuity") * income + Fields.Number(input, "GrossWholeLifeAnnuity") * whole, 2);
                tax[y] = Math.Round(Fields.Number(input, "IncomeAnnuityTaxAmount") * income + Fields.Number(input, "WholeLifeAnnuityTaxAmount") * whole, 2);
                life[y] = Math.Round(Fields.Number(input, "GrossWholeLifeAnnuity") * whole, 2);
                net[y] = gross[y] - tax[y] - life[y];
            }
            Fields.Set(output, "GrossAnnuity", gross);
            Fields.Set(output, "IncomeTax", tax);
            Fields.Set(output, "LifePremium", life);
            Fields.Set(output, "NetIncome", net);
            Fields.Set(output, "ResultCount", years);
        }

        /// <summary>IA_ImmediateAnnuityCalculation(ref IA_CalculationINP, ref IA_CalculationOUT, ref IA_EACVALUES, ...).</summary>
        public static void IA_ImmediateAnnuityCalculation(object[] a)
        {
            object input = a[0], output = a[1], eac = a[2], error = a[4];
            Row rates = Rows(input, error, "ANNUITY", "ePackageGroupCode", "ePackageCode", null, "cCompanyCode", "liQuoteDate", name => name == "sex" ? Fields.Text(input, "cSex1") : null).FirstOrDefault();
            if (rates == null) return;
            double perYear = PerYear(input, error, "ePackageGroupCode", "ePackageCode", "cCompanyCode", "liQuoteDate", Fields.Text(input, "cFreqIncPay"));
            if (perYear == 0) return;
            double age = Age((uint)Fields.Number(input, "liDOB1"), (uint)Fields.Number(input, "liEntryDate"));
            double guaranteed = Fields.Number(input, "liGuaranteedTerm") / 12.0, escalation = Fields.Number(input, "dEscalationPercent");
            double price = Fields.Number(input, "dPurchasePrice"), payment = Fields.Number(input, "dAnnuityPayment");
            double years = Years(rates, Fields.Text(input, "ePackageGroupCode"), Fields.Text(input, "ePackageCode"), Fields.Number(input, "liTerm"), age, guaranteed);
            double per = AnnualIncome(rates, 1, years, escalation, perYear) / perYear;
            if (price > 0) payment = Math.Round(price * per, 2); else price = Math.Round(payment / per, 2);
            double rate = TaxRate(input, error, "ePackageGroupCode", "ePackageCode", "cCompanyCode", "liQuoteDate", Fields.Number(input, "dPercentTaxRequested"), payment * perYear);
            double capital = Math.Round(price / (years * perYear), 2), taxable = payment > 0 ? Math.Round((payment - Math.Min(capital, payment)) / payment * 100, 2) : 0;
            Fields.Set(output, "PurchasePrice", price);
            Fields.Set(output, "AnnuityPayment", payment);
            Fields.Set(output, "CapitalContent", Math.Min(capital, payment));
            Fields.Set(output, "TaxablePercentage", taxable);
            Fields.Set(output, "TaxRate", rate);
            Fields.Set(output, "TaxAmount", Math.Round(payment * taxable / 100 * rate / 100, 2));
            Fields.Set(output, "TaxDirectiveRequiredInd", rate > 0 && Fields.Number(input, "dPercentTaxRequested") > 0 ? "Y" : "N");
            uint[] terms = { 1, 3, 5, 10 };
            double advice = Fields.Number(input, "dCommReInvestPct") > 0 ? 0 : rates.Number("advice"), other = rates.Number("expense");
            Fields.Set(eac, "liEAC_Term", terms);
            Fields.Set(eac, "dEAC_Advice", terms.Select(t => Math.Round(advice / t, 2)).ToArray());
            Fields.Set(eac, "dEAC_Other", terms.Select(t => other).ToArray());
            Fields.Set(eac, "dEAC_Total", terms.Select(t => Math.Round(advice / t + other, 2)).ToArray());
            Fields.Set(eac, "dEAC_IRRPct", rates.Number("interest") - other);
        }

        /// <summary>
        /// LND999 query 127 (PopulateAnnuityBenefitComponents): the annuity of the package's first
        /// benefit, as IA_ImmediateAnnuityCalculation works it out: the instalment its investment
        /// amount buys at the claim frequency (or the price of the instalment given; both given, a
        /// variable annuity's income chosen from its fund, as they are), the tax on it; the claim's
        /// other terms as the query gives them.
        /// </summary>
        internal static void AnnuityComponents(object cma, object error)
        {
            Row rates = Rows(cma, error, "ANNUITY", "query.ePcgGrpCde", "query.ePcgCde", null, "query.cCmpCde", "query.liQteDte", name => name == "sex" ? Fields.Text(cma, "lives[0].cSexCde") : null).FirstOrDefault();
            if (rates == null) return;
            double perYear = PerYear(cma, error, "query.ePcgGrpCde", "query.ePcgCde", "query.cCmpCde", "query.liQteDte", Fields.Text(cma, "query.cPcgClmFrqCde"));
            if (perYear == 0) return;
            double price = Fields.Number(cma, "query.dInvAmt"), payment = Fields.Number(cma, "query.dPcgBnfIslAmt");
            double years = Years(rates, Fields.Text(cma, "query.ePcgGrpCde"), Fields.Text(cma, "query.ePcgCde"), Fields.Number(cma, "query.liPcgTrmMth"), Fields.Number(cma, "lives[0].liAgeNxtBtyNbr"), Fields.Number(cma, "query.liPcgGrtAnyPerMth") / 12.0);
            double per = AnnualIncome(rates, 1, years, Fields.Number(cma, "query.dPcgIcsPmtPct"), perYear) / perYear;
            if (payment == 0) payment = Math.Round(price * per, 2); else if (price == 0) price = Math.Round(payment / per, 2);
            double rate = TaxRate(cma, error, "query.ePcgGrpCde", "query.ePcgCde", "query.cCmpCde", "query.liQteDte", Fields.Number(cma, "query.dTaxDdcPct"), payment * perYear), taxable = rates.Number("taxable");
            Fields.Set(cma, "liAnyOccCnr", 1);
            Fields.Set(cma, "annuity[0].dBnfIslAmt", payment);
            Fields.Set(cma, "annuity[0].dAnyPchPceAmt", price);
            Fields.Set(cma, "annuity[0].dAnyIncTaxPct", rate);
            Fields.Set(cma, "annuity[0].dAnyPcdTaxPct", taxable);
            Fields.Set(cma, "annuity[0].dTaxDdcAmt", Math.Round(payment * taxable / 100 * rate / 100, 2));
            foreach (var given in new[] { "dAnyRdcPct=query.dPcgAnyRdcPct", "dIcsPmtPct=query.dPcgIcsPmtPct", "liGrtAnyPerMth=query.liPcgGrtAnyPerMth", "liTrmMth=query.liPcgTrmMth",
                "liAnyBnfSbtNbr=benefits[0].liBnfSeqNbr", "cClmFrqCde=query.cPcgClmFrqCde", "cAnyRdcTypCde=query.cPcgAnyRdcTypCde", "cPmtTmeCde=query.cPcgPmtTmeCde", "cAnyIncLvlCde=query.cPcgAnyIncLvlCde" })
                Fields.Set(cma, "annuity[0]." + given.Split('=')[0], Fields.Get(cma, given.Split('=')[1]));
        }

        /// <summary>
        /// BonusHistory(ref BONHIST_INPUT, ref BONHIST_OUTPUT, ...): the BONUS rows of the years
        /// before the quote year, their percentages in hundredths (850 is 8.50%); a package's row
        /// without a year is an empty history.
        /// </summary>
        public static void BonusHistory(object[] a)
        {
            object input = a[0], output = a[1], error = a[3];
            uint year = (uint)Fields.Number(input, "liQuoteYear");
            List<Row> rows = LND999Library.Rows(input, error, "LNDVAL", "BONUS", "=", "ePackageCode", "", "cCmpCde", "=", name => name == "bonus" ? Fields.Text(input, "szBasBnfInvBnsCde") : null)
                .Where(r => r["year"] != null && r.Number("year") < year).OrderByDescending(r => r.Number("year")).Take(Math.Min(20, Fields.Count(input, "liOutCnt"))).ToList();
            Fields.Set(output, "HistoryCount", rows.Count);
            Fields.Set(output, "FinancialYear", rows.Select(r => (uint)r.Number("year")).Concat(new uint[20 - rows.Count]).ToArray());
            Fields.Set(output, "VestingBonusPercentage", rows.Select(r => r.Number("vesting") * 100).Concat(new double[20 - rows.Count]).ToArray());
            Fields.Set(output, "TotalBonusPercentage", rows.Select(r => r.Number("total") * 100).Concat(new double[20 - rows.Count]).ToArray());
        }

        /// <summary>
        /// URO_IncomeFundProjection(ref URO_INPUT, ref URO_INCOMEFUNDPROJECTION_OUT, ref LND717_EACVALUES, ...):
        /// the fund and the income drawn at the selected percentage (or the annuity amount's share of
        /// the fund), year by year, at the lower growth rate (slots 0-99) and the higher one
        /// (100-199), less the fund management fee.
        /// </summary>
        public static void URO_IncomeFundProjection(object[] a)
        {
            object input = a[0], output = a[1], eac = a[2], error = a[4];
            Row rates = Rows(input, error, "PROJECTION", "ePcgGrpCde", "ePcgCde", null, "cCompanyCde", "liQuoteDate").FirstOrDefault();
            if (rates == null) return;
            double start = Fields.Number(input, "dStartFund") > 0 ? Fields.Number(input, "dStartFund") : Fields.Number(input, "dSinglePremium") * (1 - rates.Number("initialfee") / 100);
            double drawn = Fields.Number(input, "dSelectPct") / 100, fee = rates.Number("fundfee") / 100;
            // an income chosen as an amount (no percentage): the share of the fund its year's payments draw
            if (drawn == 0 && start > 0) drawn = Fields.Number(input, "dAnnuityAmount") * PerYear(input, error, "ePcgGrpCde", "ePcgCde", "cCompanyCde", "liQuoteDate", Fields.Text(input, "cFreqIncomePay")) / start;
            double[] fund = new double[200], income = new double[200], expectancy = new double[100];
            double age = Fields.Number(input, "liLife1AgeNext");
            for (int half = 0; half < 2; half++)
            {
                double growth = rates.Number(half == 0 ? "low" : "high") / 100, value = start;
                for (int y = 0; y < 100; y++)
                {
                    fund[half * 100 + y] = Math.Round(value, 2);
                    income[half * 100 + y] = Math.Round(value * drawn, 2);
                    value = Math.Max(0, (value - value * drawn) * (1 + growth - fee));
                    if (half == 0) expectancy[y] = Math.Max(0, rates.Number("lifespan") - age - y);
                }
            }
            double gross = Math.Round(start * drawn, 2);
            double rate = TaxRate(input, error, "ePcgGrpCde", "ePcgCde", "cCompanyCde", "liQuoteDate", Fields.Number(input, "dTaxRequestPct"), gross);
            Fields.Set(output, "Fund", fund);
            Fields.Set(output, "Income", income);
            Fields.Set(output, "LifeExpectancy", expectancy);
            Fields.Set(output, "GrossIncome", gross);
            Fields.Set(output, "TaxRate", rate);
            Fields.Set(output, "TaxablePct", 100.0);
            Fields.Set(output, "TaxAmount", Math.Round(gross * rate / 100, 2));
            Fields.Set(output, "NetIncome", gross - Math.Round(gross * rate / 100, 2));
            Fields.Set(output, "PPR_InitialFee", rates.Number("initialfee"));
            Fields.Set(output, "PPR_FundManagementFee", rates.Number("fundfee"));
            Fields.Set(output, "RIR_High", rates.Number("high"));
            Fields.Set(output, "TaxDirectiveRqd", Fields.Number(input, "dTaxRequestPct") > 0 ? "Y" : "N");
            uint[] terms = { 1, 3, 5, 10 };
            Fields.Set(eac, "liEAC_Term", terms);
            Fields.Set(eac, "dEAC_IMC", terms.Select(t => rates.Number("fundfee")).ToArray());
            Fields.Set(eac, "dEAC_Admin", terms.Select(t => Math.Round(rates.Number("initialfee") / t, 2)).ToArray());
            Fields.Set(eac, "dEAC_Advice", terms.Select(t => Math.Round(rates.Number("advice") / t, 2)).ToArray());
            Fields.Set(eac, "dEAC_Other", new double[4]);
            Fields.Set(eac, "dEAC_Total", terms.Select(t => Math.Round(rates.Number("fundfee") + (rates.Number("initialfee") + rates.Number("advice")) / t, 2)).ToArray());
        }

        /// <summary>URO_IncomeOptionAmounts(ref URO_INPUT, ref URO_INCOMEOPTIONAMOUNTS_OUT, ...): the PROJECTION row's drawdown limits on the fund.</summary>
        public static void URO_IncomeOptionAmounts(object[] a)
        {
            object input = a[0], output = a[1], error = a[3];
            Row rates = Rows(input, error, "PROJECTION", "ePcgGrpCde", "ePcgCde", null, "cCompanyCde", "liQuoteDate").FirstOrDefault();
            if (rates == null) return;
            double fund = Fields.Number(input, "dStartFund") > 0 ? Fields.Number(input, "dStartFund") : Fields.Number(input, "dSinglePremium");
            Fields.Set(output, "dMinimumIncome", Math.Round(fund * rates.Number("mindraw") / 100, 2));
            Fields.Set(output, "dMaximumIncome", Math.Round(fund * rates.Number("maxdraw") / 100, 2));
            Fields.Set(output, "dRecMaxIncome", Math.Round(fund * rates.Number("low") / 100, 2));
            Fields.Set(output, "dSmoothIncome", Math.Round(fund * (rates.Number("mindraw") + rates.Number("maxdraw")) / 200, 2));
            Fields.Set(output, "dSelectedPct", Fields.Number(input, "dSelectPct"));
        }

        /// <summary>
        /// URA_CalculateURAFundValues(ref URA_INPUT, ref URA_OUTPUT, ref length, ...): the
        /// allocation after the initial fee grown year by year (of the term in months) at the lower and higher rates.
        /// </summary>
        public static void URA_CalculateURAFundValues(object[] a)
        {
            object input = a[0], output = a[1], error = a[4];
            Row rates = LND999Library.Rows(input, error, "LNDVAL", "PROJECTION", "=GURA", "=URA", "", "cCompanyCde", "liQuoteDate", name => name == "commission" ? Fields.Text(input, "szCommBasCde") : null).FirstOrDefault();
            if (rates == null) return;
            double allocation = Math.Round(Fields.Number(input, "dInvestmentAmount") * (1 - rates.Number("initialfee") / 100), 2);
            double[] high = new double[100], low = new double[100];
            for (int y = 0; y < Math.Min(100, Fields.Count(input, "liTerm") / 12 + 1); y++)
            {
                high[y] = Math.Round(allocation * Math.Pow(1 + (rates.Number("high") - rates.Number("fundfee")) / 100, y), 2);
                low[y] = Math.Round(allocation * Math.Pow(1 + (rates.Number("low") - rates.Number("fundfee")) / 100, y), 2);
            }
            Fields.Set(output, "HigherProjectionFund", high);
            Fields.Set(output, "LowerProjectionFund", low);
            Fields.Set(output, "HigherProjectionLifeCover", high.ToArray());
            Fields.Set(output, "LowerProjectionLifeCover", low.ToArray());
            Fields.Set(output, "AllocationAmount", allocation);
            Fields.Set(output, "PPRInitialFee", Math.Round(Fields.Number(input, "dInvestmentAmount") * rates.Number("initialfee") / 100, 2));
            Fields.Set(output, "PPRCompulsoryFee", rates.Number("fundfee"));
        }
    
        /// <summary>
        /// EMV_LND717Q(ref LND717INP, ref LND717OUT, ref LND717OUT, ref LND717_EACVALUES, ...): for
        /// each of the two images, the premiums and single premium of the package invested year by
        /// year at the PROJECTION row's lower and higher rates less its fund fee, over the term (the
        /// package's original term, else its first benefit's); a single premium (frequency 9) is
        /// invested once, its premium not again as a recurring one; surrender values
        /// less a charge running down from the row's surrender % to 0 at the end of the term,
        /// paid-up values less the same charge, and the maturity values at the end of the term.
        /// Image 1 (the quote) answers in the first output and the cost disclosure, image 0 (a
        /// FLIP's existing policy) in the second.
        /// </summary>
        public static void EMV_LND717Q(object[] a)
        {
            object input = a[0], eac = a[3], error = a[5];
            for (int image = 0; image < 2; image++)
            {
                object output = a[2 - image];
                string p = "Images[" + image + "].";
                double monthly = Fields.Number(input, p + "Premium.dTotalPremium"), single = Fields.Number(input, p + "Premium.dSinglePremium");
                if (Fields.Text(input, p + "Premium.cFrequency") == "9") monthly = 0;
                if (monthly == 0 && single == 0) continue;
                Row rates = LND999Library.Rows(input, error, "LNDVAL", "PROJECTION", p + "PkgInfo.ePcgGrpCde", p + "PkgInfo.ePcgCde", "", p + "PkgInfo.cCompanyCode", "=", null).FirstOrDefault();
                if (rates == null) return;
                double term = Fields.Number(input, p + "PkgInfo.liOrgTermMth");
                if (term == 0) term = Fields.Number(input, p + "BnfInfo[0].liBenefitTermMth");
                int years = Math.Max(1, Math.Min(100, (int)(term / 12)));
                if (Fields.Number(input, p + "PkgInfo.liLastPolicyYear") > Fields.Number(input, p + "PkgInfo.liFirstPolicyYear"))
                    years = Math.Min(100, (int)(Fields.Number(input, p + "PkgInfo.liLastPolicyYear") - Fields.Number(input, p + "PkgInfo.liFirstPolicyYear")));
                double[] surrender = new double[200], paidUp = new double[200], fund = new double[1200], premiums = new double[100], charges = new double[100], maturity = new double[12];
                for (int half = 0; half < 2; half++)
                {
                    double growth = rates.Number(half == 0 ? "low" : "high") / 100 - rates.Number("fundfee") / 100, value = single * (1 - rates.Number("initialfee") / 100);
                    for (int y = 0; y < years; y++)
                    {
                        value = (value + monthly * 12) * (1 + growth);
                        double charge = rates.Number("surrender") * (years - 1 - y) / years;
                        fund[y * 2 + half] = Math.Round(value, 2);
                        surrender[y * 2 + half] = Math.Round(value * (1 - charge / 100), 2);
                        paidUp[y * 2 + half] = surrender[y * 2 + half];
                        if (half == 0) { charges[y] = Math.Round(charge, 2); premiums[y] = monthly; }
                    }
                    maturity[half] = Math.Round(value, 2);
                }
                Fields.Set(output, "dFund", fund);
                Fields.Set(output, "dPolSurrenderValue", surrender);
                Fields.Set(output, "dPUPValue", paidUp);
                Fields.Set(output, "dMaturityValue", maturity);
                Fields.Set(output, "dSurrenderChargePct", charges);
                Fields.Set(output, "dPUPChargePct", charges.ToArray());
                Fields.Set(output, "dEarlyMaturityChargePct", charges.ToArray());
                Fields.Set(output, "dTotalPremium", premiums);
                Fields.Set(output, "dTotalPremiumFirstDuration", monthly * 12);
                Fields.Set(output, "dFinalPremium", monthly);
                if (image == 0) continue;
                uint[] terms = { 1, 3, 5, 10 };
                Fields.Set(eac, "liEAC_Term", terms);
                Fields.Set(eac, "dEAC_IMC", terms.Select(t => rates.Number("fundfee")).ToArray());
                Fields.Set(eac, "dEAC_Admin", terms.Select(t => Math.Round(rates.Number("initialfee") / t, 2)).ToArray());
                Fields.Set(eac, "dEAC_Advice", terms.Select(t => Math.Round(rates.Number("advice") / t, 2)).ToArray());
                Fields.Set(eac, "dEAC_Other", terms.Select(t => Math.Round(rates.Number("surrender") * Math.Max(0, years - t) / years / t, 2)).ToArray());
                Fields.Set(eac, "dEAC_Total", terms.Select(t => Math.Round(rates.Number("fundfee") + (rates.Number("initialfee") + rates.Number("advice")) / t, 2)).ToArray());
            }
        }
    }
}
