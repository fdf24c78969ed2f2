using System;
using System.Linq;
using Xunit;
using Xunit.Abstractions;

namespace DalroRel.Tests.Capture
{
    public class CaptureTests
    {
        private readonly ITestOutputHelper m_out;
        public CaptureTests(ITestOutputHelper output) { m_out = output; }

        [Fact]
        public void Explore()
        {
            using (CaptureDriver d = new CaptureDriver())
            {
                d.Task("ManageQuotes");
                m_out.WriteLine(d.ScreenId + " | " + d.Tasks());
                d.Task("Intermediary");
                m_out.WriteLine(d.ScreenId + " | " + d.Tasks());
                d.Task("NewIntermediary");
                m_out.WriteLine(d.ScreenId + " | " + d.Tasks());
                Dump(d);
                d.Set("IntermediaryNb", "12345").Set("FirstName", "Pieter").Set("Surname", "Botha").Set("EmploymentDate", "01/01/2000").Set("CellPhone", "0821234567");
                d.Set("Status", "1").Set("CompanyCode", "1");
                d.Task("CaptureIntermediarySave");
                Dump(d);
                d.Task("SelectedOwner").Task("NewPerson");
                d.Set("FirstName", "Thandi").Set("Surname", "Mokoena").Set("DOB", "17/05/1980").Set("MonthlyIncome", "30000");
                d.Task("PersonContactDetail");
                d.Set("CountryCode", "NAM").Set("Line1", "1 Main Rd").Set("NewSuburb", "Rosebank").Set("Town", "Johannesburg").Set("PostalCode", "2196");
                d.Set("CountryCode#2", "NAM").Set("Line1#2", "1 Main Rd").Set("NewSuburb#2", "Rosebank").Set("Town#2", "Johannesburg").Set("PostalCode#2", "2196").Set("CellPhone", "0821234567");
                d.Task("PremiumRating");
                d.Set("OccupationAccidentClassCode", "*").Set("OccupationDisabilityClassCode", "*");
                d.Task("CapturePersonSave");
                Dump(d);
                d.Task("Quotes");
                Dump(d);
                d.Task("NewQuote");
                d.Set("CapitalSourceCode", "1").Set("PackageClass", "C");
                d.Task("DoAccept");
                Dump(d);
                m_out.WriteLine(string.Join(";", d.List().Items.Cast<System.Windows.Forms.ListViewItem>().Select(it => string.Join("|", it.SubItems.Cast<System.Windows.Forms.ListViewItem.ListViewSubItem>().Select(x => x.Text)))));
                foreach (string step in new[] { "QuoteDetails", "PolicyDetails", "PaymentDetails", "DynamicLifeBenefitList", "PreviewDetails" })
                {
                    d.Task(step);
                    Dump(d);
                }
            }
        }

        void Dump(CaptureDriver d)
        {
            m_out.WriteLine(d.ScreenId + " | " + d.Tasks() + " | errors: " + string.Join(";", d.Errors()));
            m_out.WriteLine("   " + string.Join(", ", Names(d.Form.Screen)));
        }

        static System.Collections.Generic.IEnumerable<string> Names(System.Windows.Forms.Control p)
        {
            foreach (System.Windows.Forms.Control c in p.Controls)
            {
                if (c.Name != "") yield return c.Name + ":" + c.GetType().Name + "=" + c.Text;
                foreach (string s in Names(c)) yield return s;
            }
        }
    }
}
