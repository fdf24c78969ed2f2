using System.Linq;
using DalroRel.GUI.Process.CaptureDynamicLife;
using DalroRel.GUI.Process.NewQuotes;
using Xunit;

namespace DalroRel.Tests.Capture
{
    /// <summary>
    /// A new quote captured as a user does in the main window: a new intermediary and a new person
    /// in Manage Quotes, New quote, the package class, then the capture process's work items by Next.
    /// </summary>
    public class CaptureTests
    {
        /// <summary>
        /// Manage Quotes with a new intermediary and a new person as owner, then New quote.
        /// </summary>
        internal static CaptureDriver NewQuote()
        {
            CaptureDriver d = new CaptureDriver();
            d.Task("ManageQuotes").Task("Intermediary").Task("NewIntermediary");
            d.Set("IntermediaryNb", "12345").Set("FirstName", "Pieter").Set("Surname", "Botha").Set("EmploymentDate", "01/01/2000")
             .Set("CellPhone", "0821234567").Set("Status", "1").Set("CompanyCode", "1");
            d.Task("CaptureIntermediarySave");
            d.Task("SelectedOwner").Task("NewPerson");
            d.Set("FirstName", "Thandi").Set("Surname", "Mokoena").Set("DOB", "17/05/1980").Set("MonthlyIncome", "30000");
            d.Task("PersonContactDetail");
            // the home and the postal address (company 1's owners live in Namibia)
            foreach (string n in new[] { "", "#2" })
                d.Set("CountryCode" + n, "NAM").Set("Line1" + n, "1 Main Rd").Set("NewSuburb" + n, "Klein Windhoek").Set("Town" + n, "Windhoek").Set("PostalCode" + n, "9000");
            d.Set("CellPhone", "0811234567");
            d.Task("PremiumRating").Set("OccupationAccidentClassCode", "*").Set("OccupationDisabilityClassCode", "*");
            d.Task("CapturePersonSave");
            d.Task("Quotes").Task("NewQuote");
            Assert.Equal("PackageClassSelection", d.ScreenId);
            return d;
        }

        [Fact]
        public void DynamicLifeQuoteIsCapturedThroughItsWorkItemsAndAnEmptyRequiredFieldKeepsNextOnItsScreen()
        {
            using (CaptureDriver d = NewQuote())
            {
                d.Set("CapitalSourceCode", "1").Set("PackageClass", "C").Task("DoAccept");
                Assert.IsType<CaptureDynamicLifeProcess>(d.App.ProcController.ActiveProcess);
                Assert.Equal("InsuredLivesList", d.ScreenId);
                Assert.Equal("V01", d.Get("ProductRelationCode"));
                Assert.Equal("Thandi", d.Get("FirstName"));

                foreach (string screen in new[] { "QuoteDetails", "DynamicLifePaymentDetails", "DynamicLifePolicyDetails" })
                {
                    d.Next();
                    Assert.Equal(screen, d.ScreenId);
                    Assert.Empty(d.Errors());
                }
                d.Set("SumInsured", "500000").Next();
                string log = "";
                for (int k = 0; k < 3; k++) { log += d.ScreenId + ": " + string.Join(";", d.Errors()) + "\n"; d.Next(); }
                log += d.ScreenId + ": " + string.Join(";", d.Errors()) + "\n" + string.Join(", ", d.Form.Screen.Controls.Find("CommissionPaymentBasisCode", true).Select(c => c.GetType().Name));
                d.Set("CommissionPaymentBasisCode", "UPF").Set("CommissionReinvestedPercentage", "100").Next();
                log += d.ScreenId + ": " + string.Join(";", d.Errors()) + "\n";
                log += d.Tasks() + "\n" + string.Join(", ", d.Form.Screen.Controls.Find("Premium", true).Select(c => c.Text)) + " comm " + string.Join(", ", d.Form.Screen.Controls.Find("Commission", true).Select(c => c.Text));
                var preview = (DalroRel.GUI.Process.CaptureProcess.AbstractPreviewDetailsWorkItem)d.App.ActiveItem;
                log += "commission " + preview.Commission + " rows " + string.Join(";", d.List().Items.Cast<System.Windows.Forms.ListViewItem>().Select(it => string.Join("|", it.SubItems.Cast<System.Windows.Forms.ListViewItem.ListViewSubItem>().Select(x => x.Text)))) + "\n";
                log += string.Join(",", d.List().Columns.Cast<System.Windows.Forms.ColumnHeader>().Select(c => c.Text)) + "\n";
                d.Task("Save");
                log += d.ScreenId + ": " + string.Join(";", d.Errors()) + " " + d.App.ProcController.ActiveProcess.GetType().Name + "\n";
                log += "QL " + string.Join(";", d.List().Items.Cast<System.Windows.Forms.ListViewItem>().Select(it => string.Join("|", it.SubItems.Cast<System.Windows.Forms.ListViewItem.ListViewSubItem>().Select(x => x.Text)))) + "\n";
                d.List().Items[0].Selected = true;
                d.Task("PREVIEW");
                log += d.ScreenId + ": " + string.Join(";", d.Errors()) + " " + d.App.ProcController.ActiveProcess.GetType().Name + " " + d.Tasks() + "\n";
                Assert.True(false, log);
                // a required field left empty: its error, and Next stays on its screen
                d.Task("PolicyDetails").Set("FrequencyCode", "").Next();
                Assert.True("DynamicLifePolicyDetails" == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
                Assert.Equal(new string[0], d.Errors());
                // the basic benefit, life cover, on the first life
                Assert.Contains(d.List().Items.Cast<System.Windows.Forms.ListViewItem>(), row => row.SubItems.Cast<System.Windows.Forms.ListViewItem.ListViewSubItem>().Any(c => c.Text == "LV"));
            }
        }
    }
}
