// Stands in for LND999.DLL, the native product-rules engine: answers the query whose function code
// the wrappers put in cma.query.liQryFncCde from the rows of ProductEngine.dat matched on the
// query's package group, package, benefit, company and quote date, and computes what is arithmetic
// on the inputs (and the interest rate codes kept, 203): client age (109), premiums (56, 331, 171, 174, 374), stamp duty (58), commission
// (12), the cover-to-income check (376), the annuity income range (42), the annuity components (127, with the values
// engine's annuity) and the premium collected (298).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ProductEngine
{
    public static class LND999Library
    {
        static readonly Dictionary<string, string> Counters = new Dictionary<string, string>
        {
            { "results", "liRltOccCnr" }, { "results1", "liRltDteCnr" }, { "lives", "liLfeOccCnr" }, { "benefits", "liBnfOccCnr" },
            { "children", "liCldOccCnr" }, { "parents", "liPatOccNbr" }, { "annuity", "liAnyOccCnr" }
        };

        /// <summary>LND999(ref cma, ref cma2, ref outLength, ref VALSTRUCT, ref ERRORSTRUCT).</summary>
        public static void LND999(object[] a)
        {
            object cma = a[0], error = a[4];
            uint code = (uint)Fields.Number(cma, "query.liQryFncCde");
            Fields.Clear(cma, "results");
            Fields.Set(cma, "liRltOccCnr", 0);
            Fields.Set(cma, "liRltDteCnr", 0);
            Fields.Set(cma, "query.cNonApcInd", "N");
            switch (code)
            {
                case 109: Age(cma, error); break;
                case 56: case 331: Premiums(cma, error); break;
                case 171: case 174: case 374: PackagePremium(cma, error, code); break;
                case 58: StampDuty(cma, error); break;
                case 12: Commission(cma, error); break;
                case 376: CoverLimitToIncome(cma, error); break;
                case 203: InterestRatesAvailable(cma, error); break;
                case 127: LNDVALLibrary.AnnuityComponents(cma, error); break;
                case 42: IncomeRange(cma, error); break;
                // the premium collected of the total premium: all of it (no package here offers a skipped month, 262)
                case 298: Fields.Set(cma, "query.dMaxAmt", Fields.Number(cma, "query.dTotPrmAmt")); break;
                // the package's compulsory benefits take the place of the quote's benefits sent
                case 53: Fields.Clear(cma, "benefits"); Fields.Set(cma, "liBnfOccCnr", 0); goto default;
                default:
                    foreach (Row row in Rows(cma, error, "LND999", code.ToString(), Benefit(cma), null)) Apply(cma, row, error);
                    break;
            }
        }

        static string Benefit(object cma)
        {
            string current = Fields.Text(cma, "query.eCurBnfCde");
            return current != "" ? current : Fields.Text(cma, "query.eBasBnfCde");
        }

        /// <summary>
        /// The rows for the query's keys (LND998's query keeps its date in liPslQteDte); none is
        /// the engine's "no records found". Conditions name a query field, or a path from cma.
        /// </summary>
        internal static List<Row> Rows(object cma, object error, string module, string code, string benefit, Func<string, string> field)
        {
            return Rows(cma, error, module, code, "query.ePcgGrpCde", "query.ePcgCde", benefit, "query.cCmpCde", module == "LND998" ? "query.liPslQteDte" : "query.liQteDte", field);
        }

        /// <summary>The same, for a structure that keeps the keys in the fields named.</summary>
        internal static List<Row> Rows(object box, object error, string module, string code, string groupField, string packageField, string benefit, string companyField, string dateField, Func<string, string> field)
        {
            Func<string, string> value = path => path.StartsWith("=") ? path.Substring(1) : Fields.Text(box, path);
            string group = value(groupField), package = value(packageField), company = value(companyField);
            // A query that names a package only belongs to the package's group (rows 74).
            if (group == "" && package != "") group = Table.Find("74", "", package, "", '\0', 0, name => "").Select(r => r["szOtpRlt"]).FirstOrDefault() ?? "";
            List<Row> rows = Table.Find(code, group, package, benefit, company == "" ? '\0' : company[0], dateField.StartsWith("=") ? 0 : (uint)Fields.Number(box, dateField),
                name => (field == null ? null : field(name)) ?? Fields.Text(box, name.Contains(".") || box.GetType().GetField(name) != null || module != "LND999" && module != "LND998" ? name : "query." + name));
            if (rows.Count == 0)
                Engine.Fail(error, Engine.NoRecordsFound, "No records found", module, "liQryFncCde",
                    string.Format("query {0}: no row for group {1}, package {2}, benefit {3}, company {4}, date {5}", code, group, package, benefit, company, value(dateField)));
            return rows;
        }

        /// <summary>
        /// Writes a row's answers: plain names into the next result entry, "query.x" into the query,
        /// "results1.x" into the next result date, "lives.x" etc. into every occurrence in use and
        /// "+benefits.x" etc. into a new occurrence; "fail=text" fails the check (return code 1).
        /// A query answer "query.x=query.y" answers the value the query gives in its field y.
        /// </summary>
        internal static void Apply(object cma, Row row, object error)
        {
            if (row["fail"] != null)
            {
                Engine.Fail(error, Engine.CheckFailed, row["fail"], "LND999", "", "query " + Fields.Text(cma, "query.liQryFncCde"));
                return;
            }
            var next = new Dictionary<string, int>();
            foreach (var answer in row.Answer)
            {
                int dot = answer.Key.IndexOf('.');
                string group = dot < 0 ? "results" : answer.Key.Substring(0, dot), name = answer.Key.Substring(dot + 1);
                if (group == "query") { Fields.Set(cma, answer.Key, answer.Value.StartsWith("query.") ? Fields.Text(cma, answer.Value) : answer.Value); continue; }
                bool append = group.StartsWith("+") || group == "results" || group == "results1";
                group = group.TrimStart('+');
                string counter = Counters[group];
                if (append)
                {
                    if (!next.ContainsKey(group))
                    {
                        next[group] = Fields.Count(cma, counter);
                        Fields.Set(cma, counter, next[group] + 1);
                    }
                    Fields.Set(cma, group + "[" + next[group] + "]." + name, answer.Value);
                    continue;
                }
                for (int i = 0; i < Fields.Count(cma, counter); i++) Fields.Set(cma, group + "[" + i + "]." + name, answer.Value);
            }
        }

        internal static DateTime Date(uint yyyymmdd)
        {
            return DateTime.ParseExact(yyyymmdd.ToString(CultureInfo.InvariantCulture), "yyyyMMdd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Age of a client born on dob at date: type 2 last birthday, otherwise (0, 1) next birthday;
        /// an interpolation frequency of n adds the elapsed n-ths of the year.
        /// </summary>
        internal static double AgeAt(DateTime dob, DateTime at, uint type, uint frequency)
        {
            int last = at.Year - dob.Year;
            if (at < dob.AddYears(last)) last--;
            DateTime birthday = dob.AddYears(last);
            if (frequency > 0)
            {
                int months = (at.Year - birthday.Year) * 12 + at.Month - birthday.Month - (at.Day < birthday.Day ? 1 : 0);
                return last + Math.Floor(months * frequency / 12.0) / frequency;
            }
            return type == 2 ? last : last + 1;
        }

        static void Age(object cma, object error)
        {
            uint dob = (uint)Fields.Number(cma, "query.liClnDobDte"), entry = (uint)Fields.Number(cma, "query.liPolPrmEnyDte");
            if (entry == 0) entry = (uint)Fields.Number(cma, "query.liQteDte");
            DateTime born, at;
            if (!DateTime.TryParseExact(dob.ToString(), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out born)
                || !DateTime.TryParseExact(entry.ToString(), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out at) || born > at)
            {
                Engine.Fail(error, Engine.InvalidInput, "Invalid date", "LND999", "liClnDobDte", "date of birth " + dob + " at " + entry);
                return;
            }
            Fields.Set(cma, "query.dMinAmt", AgeAt(born, at, (uint)Fields.Number(cma, "query.liAgeClcTypCde"), (uint)Fields.Number(cma, "query.liIplFrqCde")));
        }

        /// <summary>
        /// 203: the annuity interest rates are available once interest rate codes are kept in the
        /// program's PRRDATA/Tmxx062.dat (005 PRRData.DataFile); the rows' "codes" is Y or N.
        /// </summary>
        static void InterestRatesAvailable(object cma, object error)
        {
            string file = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PRRDATA", "Tmxx062.dat");
            string kept = System.IO.File.Exists(file) && System.IO.File.ReadAllLines(file).Any(l => l.Trim() != "") ? "Y" : "N";
            foreach (Row row in Rows(cma, error, "LND999", "203", Benefit(cma), name => name == "codes" ? kept : null)) Apply(cma, row, error);
        }

        /// <summary>Payments a year of the query's frequency, from the package's frequency rows (3).</summary>
        internal static double PaymentsPerYear(object cma, object error)
        {
            return PaymentsPerYear(Rows(cma, error, "LND999", "3", "", null), Fields.Text(cma, "query.cFrqCde"), error, "LND999");
        }

        internal static double PaymentsPerYear(List<Row> frequencies, string frequency, object error, string module)
        {
            Row row = frequencies.FirstOrDefault(r => r["szOtpRlt"] == frequency);
            if (row == null && frequencies.Count > 0)
                Engine.Fail(error, Engine.NoRecordsFound, "No records found", module, "cFrqCde", "frequency " + frequency + " is not offered");
            return row == null ? 0 : row.Number("dRltAmt");
        }

        /// <summary>
        /// 42: the income range of its row, min..max % a year of the investment amount (the purchase
        /// sum; a row of chosen=Y the percentage the query gives), as amounts a claim payment; a
        /// row without them answers as it stands.
        /// </summary>
        static void IncomeRange(object cma, object error)
        {
            List<Row> rows = Rows(cma, error, "LND999", "42", Benefit(cma), null);
            if (rows.Count == 0 || rows[0]["max"] == null && rows[0]["chosen"] == null) { rows.ForEach(row => Apply(cma, row, error)); return; }
            foreach (var answer in rows[0].Answer.Where(a => a.Key.StartsWith("query."))) Fields.Set(cma, answer.Key, answer.Value);
            double perYear = PaymentsPerYear(Rows(cma, error, "LND999", "3", "", null), Fields.Text(cma, "query.cPcgClmFrqCde"), error, "LND999");
            double each = perYear == 0 ? 0 : Fields.Number(cma, "query.dInvAmt") / 100 / perYear, chosen = Fields.Number(cma, "query.dPcgIcsPmtPct");
            Fields.Set(cma, "query.dMinAmt", Math.Round(each * (rows[0]["chosen"] == "Y" ? chosen : rows[0].Number("min")), 2));
            Fields.Set(cma, "query.dMaxAmt", Math.Round(each * (rows[0]["chosen"] == "Y" ? chosen : rows[0].Number("max")), 2));
        }

        /// <summary>
        /// Each benefit's premium: sum insured x the rate of its row (annual, per 1000) for the
        /// insured life's age next birthday, sex and smoker status, spread over the payments a year,
        /// plus its loadings (extra mortality percentages and per-mille rates); an investment
        /// benefit's premium is the package's: the investment amount (a single premium) given, else
        /// the total premium, else the one the benefit was given.
        /// </summary>
        static bool Premiums(object cma, object error)
        {
            double perYear = PaymentsPerYear(cma, error);
            if (perYear == 0) return false;
            double total = 0, unloaded = 0, given = Fields.Number(cma, "query.dInvAmt");
            if (given == 0) given = Fields.Number(cma, "query.dTotPrmAmt");
            for (int i = 0; i < Fields.Count(cma, "liBnfOccCnr"); i++)
            {
                string b = "benefits[" + i + "].";
                int life = Math.Max(0, Math.Min(Fields.Count(cma, b + "liInrLfeCde") - 1, Fields.Count(cma, "liLfeOccCnr") - 1));
                string l = "lives[" + life + "].";
                List<Row> rows = Rows(cma, error, "LND999", "56", Fields.Text(cma, b + "eBnfCde"), name =>
                    name == "age" ? Fields.Text(cma, l + "liAgeNxtBtyNbr") : name == "sex" ? Fields.Text(cma, l + "cSexCde") : name == "smoker" ? Fields.Text(cma, l + "cSmkInd") : null);
                if (rows.Count == 0) return false;
                double sumInsured = Fields.Number(cma, b + "dBnfSumInrAmt"), rate = rows[0].Number("rate");
                double premium = rows[0]["investment"] != "Y" ? Math.Round(sumInsured * rate / 1000 / perYear, 2) : given > 0 ? given : Fields.Number(cma, b + "dBnfOfcPrmAmt");
                double loading = premium * Fields.Number(cma, l + "dExtMttLfeCvrPct") / 100 + sumInsured * Fields.Number(cma, l + "dPnnFixRteLvlAmt") / 1000 / perYear;
                for (int j = 0; j < Fields.Count(cma, "liLodOccCnr"); j++)
                {
                    if (Fields.Count(cma, "loadings[" + j + "].liLodSbtNbr") != i + 1) continue;
                    for (int k = 0; k < Fields.Count(cma, "loadings[" + j + "].liLodDetOccCnr"); k++)
                    {
                        string d = "loadings[" + j + "].loading_dtl[" + k + "].";
                        double amount = Math.Round(premium * Fields.Number(cma, d + "dXtrMttPrmPct") / 100 + sumInsured * Fields.Number(cma, d + "dXtrLodThoRteAmt") / 1000 / perYear, 2);
                        Fields.Set(cma, d + "dLodOfcPrmAmt", amount);
                        loading += amount;
                    }
                }
                loading = Math.Round(loading, 2);
                Fields.Set(cma, b + "dPrmRteAmt", rate);
                Fields.Set(cma, b + "dCstCvrAmt", premium);
                Fields.Set(cma, b + "dBnfOfcPrmAmt", premium + loading);
                total += premium + loading;
                unloaded += premium;
            }
            Fields.Set(cma, "query.cTotPrmCngInd", Math.Abs(Fields.Number(cma, "query.dTotPrmAmt") - total) > 0.005 ? "Y" : "N");
            Fields.Set(cma, "query.dTotPrmAmt", Math.Round(total, 2));
            Fields.Set(cma, "query.dTotUnlPrmAmt", Math.Round(unloaded, 2));
            return true;
        }

        /// <summary>
        /// From the premiums the query gives, no frequency needed: 171 the gross premium (the total
        /// premium before its discount amount), 174 the basic benefit's office premiums, 374 each
        /// benefit's package premium (its office premium), their total, and the hobby 'H' and
        /// occupational 'O' loadings among them.
        /// </summary>
        static void PackagePremium(object cma, object error, uint code)
        {
            if (code == 171)
            {
                Fields.Set(cma, "liRltOccCnr", 1);
                Fields.Set(cma, "results[0].dRltAmt", Math.Round(Fields.Number(cma, "query.dTotPrmAmt") + Fields.Number(cma, "query.dPrmDscAmt"), 2));
                return;
            }
            double total = 0, basic = 0, hobby = 0, occupation = 0;
            for (int i = 0; i < Fields.Count(cma, "liBnfOccCnr"); i++)
            {
                string b = "benefits[" + i + "].";
                double premium = Fields.Number(cma, b + "dBnfOfcPrmAmt");
                Fields.Set(cma, b + "dPcgPrmAmt", premium);
                total += premium;
                if (Fields.Text(cma, b + "eBnfCde") == Fields.Text(cma, "query.eBasBnfCde")) basic += premium;
            }
            for (int j = 0; j < Fields.Count(cma, "liLodOccCnr"); j++)
                for (int k = 0; k < Fields.Count(cma, "loadings[" + j + "].liLodDetOccCnr"); k++)
                {
                    string d = "loadings[" + j + "].loading_dtl[" + k + "].";
                    if (Fields.Text(cma, d + "cLodTypCde") == "H") hobby += Fields.Number(cma, d + "dLodOfcPrmAmt");
                    if (Fields.Text(cma, d + "cLodTypCde") == "O") occupation += Fields.Number(cma, d + "dLodOfcPrmAmt");
                }
            if (code == 374)
            {
                Fields.Set(cma, "query.cTotPrmCngInd", Math.Abs(Fields.Number(cma, "query.dTotPrmAmt") - total) > 0.005 ? "Y" : "N");
                Fields.Set(cma, "query.dMinAmt", Math.Round(total, 2));
                Fields.Set(cma, "query.dMaxAmt", Math.Round(hobby, 2));
                Fields.Set(cma, "query.dIcmAmt", Math.Round(occupation, 2));
                return;
            }
            Fields.Set(cma, "liRltOccCnr", 1);
            Fields.Set(cma, "results[0].dRltAmt", Math.Round(basic, 2));
        }

        /// <summary>
        /// Check 376: each life's cover (current, pending and existing) may be at most the row's
        /// multiple of its annual income (12 x monthly income); past it the check fails (code 1).
        /// </summary>
        static void CoverLimitToIncome(object cma, object error)
        {
            List<Row> rows = Rows(cma, error, "LND999", "376", Benefit(cma), null);
            if (rows.Count == 0) return;
            for (int i = 0; i < Fields.Count(cma, "liLfeOccCnr"); i++)
            {
                string l = "lives[" + i + "].";
                double cover = Fields.Number(cma, l + "dCurMdcAmt") + Fields.Number(cma, l + "dPngMdcAmt") + Fields.Number(cma, l + "dExnMdcAmt");
                double limit = rows[0].Number("multiple") * 12 * Fields.Number(cma, l + "liMthIncAmt");
                if (cover > limit)
                {
                    Engine.Fail(error, Engine.CheckFailed, string.Format(CultureInfo.InvariantCulture, "Cover of life {0} exceeds {1} times its annual income", i + 1, rows[0]["multiple"]),
                        "LND999", "liMthIncAmt", string.Format(CultureInfo.InvariantCulture, "cover {0:0.00}, limit {1:0.00}", cover, limit));
                    return;
                }
            }
        }

        /// <summary>
        /// Stamp duty: each started unit of the package sum insured costs the row's duty; a query
        /// that gives no package sum insured gives its basic benefit's sum insured.
        /// </summary>
        static void StampDuty(object cma, object error)
        {
            List<Row> rows = Rows(cma, error, "LND999", "58", Benefit(cma), null);
            if (rows.Count == 0) return;
            double sumInsured = Fields.Number(cma, "query.dPcgSumInrAmt"), unit = rows[0].Number("unit");
            for (int i = 0; sumInsured == 0 && i < Fields.Count(cma, "liBnfOccCnr"); i++)
                if (Fields.Text(cma, "benefits[" + i + "].eBnfCde") == Fields.Text(cma, "query.eBasBnfCde")) sumInsured = Fields.Number(cma, "benefits[" + i + "].dBnfSumInrAmt");
            Fields.Set(cma, "query.dStmDtyAmt", Math.Round(Math.Ceiling(sumInsured / unit) * rows[0].Number("duty"), 2));
        }

        /// <summary>
        /// Commission on the premium: upfront = a year's premiums x the upfront percentage (the
        /// query's own when given, else the row's) less the part reinvested; as-and-when = each
        /// premium x the row's percentage; single premiums (investment amount) x the single rate.
        /// </summary>
        static void Commission(object cma, object error)
        {
            List<Row> rows = Rows(cma, error, "LND999", "12", Benefit(cma), null);
            if (rows.Count == 0) return;
            double perYear = PaymentsPerYear(cma, error);
            if (perYear == 0) return;
            double premium = Fields.Number(cma, "query.dTotPrmAmt"), single = Fields.Number(cma, "query.dInvAmt");
            double percentage = Fields.Number(cma, "query.dUpfCmmPct");
            if (percentage == 0) percentage = rows[0].Number("upfront");
            double kept = 1 - Fields.Number(cma, "query.dCmmRnvPct") / 100;
            double upfront = Math.Round(premium * perYear * percentage / 100 * kept, 2);
            double upfrontSingle = Math.Round(single * rows[0].Number("single") / 100 * kept, 2);
            Fields.Set(cma, "query.dUpfNewBsnCmmAmt", upfront);
            Fields.Set(cma, "query.dNewCmmAmt", upfront);
            Fields.Set(cma, "query.dUpfNewBsnCmmAmtSgl", upfrontSingle);
            Fields.Set(cma, "query.dNewCmmAmtSgl", upfrontSingle);
            Fields.Set(cma, "query.dUpfRnwCmmAmt", 0);
            Fields.Set(cma, "query.dAwcAmt", Math.Round(premium * rows[0].Number("asandwhen") / 100, 2));
        }
    }
}
