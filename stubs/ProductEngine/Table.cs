// Part of the stand-in for the native product engine: the product table the engine answers from,
// read from ProductEngine.dat beside this assembly. A row: query function code, package group,
// package, benefit, company, quote dates, then "?name=value" conditions and "name=value" answers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace ProductEngine
{
    class Row
    {
        public string Code, Group, Package, Benefit, Company;
        public uint From, To;
        public List<KeyValuePair<string, string>> When = new List<KeyValuePair<string, string>>();
        public List<KeyValuePair<string, string>> Answer = new List<KeyValuePair<string, string>>();

        public string this[string name]
        {
            get { foreach (var a in Answer) if (a.Key == name) return a.Value; return null; }
        }

        public double Number(string name)
        {
            string v = this[name];
            return v == null ? 0 : double.Parse(v, CultureInfo.InvariantCulture);
        }
    }

    static class Table
    {
        static List<Row> rows;

        public static string File
        {
            // CodeBase, not Location: a shadow-copied assembly's Location has no data file beside it.
            get { return Path.Combine(Path.GetDirectoryName(new Uri(typeof(Table).Assembly.CodeBase).LocalPath), "ProductEngine.dat"); }
        }

        static List<Row> Rows
        {
            get
            {
                if (rows != null) return rows;
                var read = new List<Row>();
                foreach (string line in System.IO.File.ReadAllLines(File))
                {
                    string[] t = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (t.Length < 6 || t[0].StartsWith("#")) continue;
                    var row = new Row { Code = t[0], Group = t[1], Package = t[2], Benefit = t[3], Company = t[4], From = 0, To = uint.MaxValue };
                    if (t[5] != "*")
                    {
                        string[] d = t[5].Split('-');
                        row.From = uint.Parse(d[0]);
                        row.To = uint.Parse(d[1]);
                    }
                    foreach (string pair in t.Skip(6))
                    {
                        int eq = pair.IndexOf('=');
                        var kv = new KeyValuePair<string, string>(pair.Substring(pair[0] == '?' ? 1 : 0, eq - (pair[0] == '?' ? 1 : 0)), pair.Substring(eq + 1).Replace('_', ' '));
                        (pair[0] == '?' ? row.When : row.Answer).Add(kv);
                    }
                    read.Add(row);
                }
                return rows = read;
            }
        }

        /// <summary>
        /// The rows of a query function code for the given keys; a row's "*" takes any value, a
        /// list "a,b" any of its values. A quote date of 0 takes every row's dates. Conditions are
        /// read through field; "lo..hi" is a numeric range.
        /// </summary>
        public static List<Row> Find(string code, string group, string package, string benefit, char company, uint date, Func<string, string> field)
        {
            return Rows.Where(r => Fits(r.Code, code) && Fits(r.Group, group) && Fits(r.Package, package) && Fits(r.Benefit, benefit)
                && Fits(r.Company, company == '\0' ? "" : company.ToString()) && (date == 0 || (r.From <= date && date <= r.To))
                && r.When.All(w => Fits(w.Value, field(w.Key)))).ToList();
        }

        static bool Fits(string wanted, string value)
        {
            if (wanted == "*") return true;
            foreach (string w in wanted.Split(','))
            {
                int dots = w.IndexOf("..", StringComparison.Ordinal);
                if (dots >= 0)
                {
                    double v;
                    if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out v)
                        && v >= double.Parse(w.Substring(0, dots), CultureInfo.InvariantCulture)
                        && v <= double.Parse(w.Substring(dots + 2), CultureInfo.InvariantCulture)) return true;
                }
                else if (w == value || (w == "-" && value == "")) return true;
            }
            return false;
        }
    }
}
