/*
 * Drives the maintenance menu's processes through a CaptureDriver, clicking menus, setting fields
 * and running tasks, then checks the screen reached and, where it matters, the stored record.
 * Menu, Find and Select act on the live form, so each must run while the expected screen is
 * current. NewIntermediary and SavedQuote carry a sub-process to its save and hand back the key
 * the test searches by. Errors builds every assertion message, so a failed step reports its
 * screen, errors and available tasks.
 */
using System.Linq;
using System.Windows.Forms;
using DalroRel.Business.Service;
using DalroRel.GUI.Process.ManageQuotes;
using DalroRel.Model;
using Xunit;

namespace DalroRel.Tests.Capture
{
    /// <summary>
    /// The maintenance menu's processes run as a user does in the main window, to their end.
    /// </summary>
    public class MaintenanceTests
    {
        /// <summary>
        /// Static and post-incremented per NewIntermediary call, so intermediaries saved by any
        /// test of this class in one run each get a distinct number: the first call uses 23456, the
        /// next 23457.
        /// </summary>
        private static int s_intermediaryNb = 23456;

        /// <summary>Clicks an enabled item of the main window's menu.</summary>
        private static void Menu(CaptureDriver d, string id)
        {
            // Only second-level items are searched, so id must name a drop-down entry, not a top
            // menu; Cast throws if any top item or drop-down entry is not a ToolStripMenuItem, and
            // First throws when no entry has that name.
            ToolStripMenuItem item = d.Form.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(t => t.DropDownItems.Cast<ToolStripMenuItem>()).First(i => i.Name == id);
            // PerformClick does nothing on a disabled item, so without this check a disabled entry
            // would surface later as a puzzling wrong-screen failure.
            Assert.True(item.Enabled, id + " disabled on " + d.ScreenId);
            item.PerformClick();
        }

        /// <summary>The intermediary details of a new intermediary, saved; its number.</summary>
        private static string NewIntermediary(CaptureDriver d, string surname)
        {
            string nb = (s_intermediaryNb++).ToString();
            // Set returns the driver, so the fields chain; all are filled before the save, which
            // runs on the current screen.
            d.Set("IntermediaryNb", nb).Set("FirstName", "Anna").Set("Surname", surname).Set("EmploymentDate", "01/01/2000")
             .Set("CellPhone", "0821234567").Set("Status", "1").Set("CompanyCode", "1");
            // The caller asserts the screen the save returns to, since this helper does not check
            // it.
            d.Task("CaptureIntermediarySave");
            return nb;
        }

        private static void Find(CaptureDriver d)
        {
            // The Find button is looked up by its caption in the screen's first FlowLayoutPanel;
            // First throws if there is no such panel or button.
            d.Form.Screen.Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<Button>().First(b => b.Text == "Find").PerformClick();
        }

        private static void Select(CaptureDriver d, string column, string value)
        {
            // FirstOrDefault keeps a missing row from throwing here, so the assertion below can
            // name the value and screen instead.
            ListViewItem row = d.List().Items.Cast<ListViewItem>().FirstOrDefault(r => CaptureTests.Row(d.List(), r.Index, column) == value);
            Assert.True(row != null, "no " + value + " in " + d.ScreenId);
            row.Selected = true;
        }

        /// <summary>A conventional annuity quote captured and saved for the new owner; its portfolio number.</summary>
        private static string SavedQuote(CaptureDriver d)
        {
            // Package class A is the conventional annuity family; DoAccept starts its capture.
            d.Set("CapitalSourceCode", "1").Set("PackageClass", "A").Task("DoAccept");
            // Four screens are passed with the values they start with.
            d.Next().Next().Next().Next();
            // The commission screen must be filled before its Next, or the save below would not be
            // reached.
            d.Set("CommissionPaymentBasisCode", "02").Set("CommissionReinvestedPercentage", "100").Next();
            d.Task("Save");
            Assert.True("ListClientQuotes" == d.ScreenId, Errors(d));
            // The new quote is taken to be the first row of the owner's quote list.
            return CaptureTests.Row(d.List(), 0, "Portfolio Nb");
        }

        private static string Errors(CaptureDriver d)
        {
            // Yields text such as "Screen: error one;error two [tasks]".
            return d.ScreenId + ": " + string.Join(";", d.Errors()) + " [" + d.Tasks() + "]";
        }

        [Fact]
        public void UserMaintenanceTakesANewOrAFoundIntermediaryForTheUserAndSavesIt()
        {
            using (CaptureDriver d = new CaptureDriver())
            {
                // About is opened first, since the start leaves the maintenance items disabled.
                Menu(d, "About");
                Menu(d, "UserMaintenance");
                Assert.Equal("UserDetails", d.ScreenId);
                d.Task("New");
                string nb = NewIntermediary(d, "Userman");
                Assert.True("UserDetails" == d.ScreenId, Errors(d));
                Assert.Equal("Userman", d.Get("Surname"));
                // A second new intermediary replaces the first on the user's details, so picking
                // the first back through the search proves the selection path.
                d.Task("New");
                NewIntermediary(d, "Userother");
                Assert.Equal("Userother", d.Get("Surname"));
                // or one chosen from a search
                d.Task("Select");
                Assert.Equal("SearchIntermediary", d.ScreenId);
                d.Set("IntermediaryNb", nb);
                Find(d);
                Select(d, "Surname", "Userman");
                d.Task("IntermediarySelect");
                Assert.True("UserDetails" == d.ScreenId, Errors(d));
                Assert.Equal(nb, d.Get("IntermediaryNb"));
                // Leaving UserDetails is the sign the save went through; errors keep the screen.
                d.Task("CaptureUserDetailSave");
                Assert.True("UserDetails" != d.ScreenId, Errors(d));
                UserDetail saved;
                // The stored user must carry the first intermediary, not the second one captured
                // last.
                Assert.False(new EntityService().UserSelect("jsmith", out saved).HasError);
                Assert.Equal(int.Parse(nb), saved.IntermediaryNb.Val);
            }
        }

        [Fact]
        public void ChangeUserPasswordSetsTheTypedPasswordOnTheActiveUser()
        {
            using (CaptureDriver d = new CaptureDriver())
            {
                Menu(d, "About");
                Menu(d, "ChangeUserPassword");
                Assert.Equal("ChangeUserPassword", d.ScreenId);
                // The first text box takes the new password before the submit.
                d.Form.Screen.Controls.OfType<TextBox>().First().Text = "newsecret";
                d.Task("SUBMIT");
                Assert.True("ChangeUserPassword" != d.ScreenId, Errors(d));
                // The in-memory active user is checked, not the database.
                Assert.Equal("newsecret", (string)d.App.AppContext.ActiveUser.Password);
            }
        }

        [Fact]
        public void IntermediaryMaintenanceFindsOpensEditsAndSavesAnIntermediary()
        {
            using (CaptureDriver d = new CaptureDriver())
            {
                Menu(d, "About");
                Menu(d, "IntermediaryMaintenance");
                Assert.Equal("SearchIntermediary", d.ScreenId);
                d.Task("New");
                NewIntermediary(d, "Interman");
                Assert.True("SearchIntermediary" == d.ScreenId, Errors(d));
                d.Set("Surname", "Interman");
                Find(d);
                // the surname cleared: an empty Find, whose message goes with the next Find
                d.Set("Surname", "");
                Find(d);
                // The empty search is refused with this message rather than listing every
                // intermediary.
                Assert.Contains("Search entries invalid.", d.Errors());
                d.Set("Surname", "Interman");
                Find(d);
                // Exactly one row is required, so the selected row is the one just saved.
                Assert.Single(d.List().Items);
                d.List().Items[0].Selected = true;
                d.Task("Edit");
                Assert.Equal("Interman", d.Get("Surname"));
                d.Set("Surname", "Intermann").Task("CaptureIntermediarySave");
                Assert.True("SearchIntermediary" == d.ScreenId, Errors(d));
                // Any cell of any row may show the new surname; the column order is not relied on.
                Assert.Contains(d.List().Items.Cast<ListViewItem>(), row => row.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(c => c.Text == "Intermann"));
            }
        }

        [Fact]
        public void ClientMaintenanceFindsOpensEditsAndSavesAPerson()
        {
            using (CaptureDriver d = CaptureTests.NewQuote())
            {
                // Cancelling the new-quote capture, and confirming, returns to the main window
                // with the person it made kept.
                d.Task("Cancel").Task("YES_ID");
                Menu(d, "ClientMaintenance");
                Assert.Equal("PersonSearch", d.ScreenId);
                d.Set("Surname", "Mokoena");
                Find(d);
                // the person this test made: the newest local client has the lowest key
                d.List().Items.Cast<ListViewItem>().Where(r => CaptureTests.Row(d.List(), r.Index, "First Name") == "Thandi")
                    .OrderBy(r => (int)((Person)r.Tag).AbsoluteKey).First().Selected = true;
                d.Task("Edit");
                Assert.Equal("Mokoena", d.Get("Surname"));
                d.Set("FirstName", "Thandeka").Task("CapturePersonSave");
                Assert.True("PersonSearch" == d.ScreenId, Errors(d));
                // saved with the contact details it had
                Select(d, "First Name", "Thandeka");
                Person saved;
                // The full person is reloaded by the selected row's key, so contact details are
                // checked as stored, not as listed.
                new EntityService().LoadFullPerson((int)((Person)d.List().SelectedItems[0].Tag).AbsoluteKey, out saved);
                Assert.Equal("Thandeka", (string)saved.FirstName);
                Assert.Contains(saved.ContactInfoList, c => (string)c.Val == "0811234567");
            }
        }

        [Fact]
        public void QuoteMaintenanceFindsASavedQuoteAndDeletesItsPortfolio()
        {
            using (CaptureDriver d = CaptureTests.NewQuote("17/05/1960"))
            {
                string portfolio = SavedQuote(d);
                Menu(d, "QuoteMaintenance");
                Assert.Equal("ExistingQuoteSearch", d.ScreenId);
                d.Set("PortfolioNb", portfolio);
                Find(d);
                // SelectAll flags the found rows, Delete acts on them and YES_ID confirms.
                d.Task("SelectAll").Task("Delete").Task("YES_ID");
                Assert.True("ExistingQuoteSearch" == d.ScreenId, Errors(d));
                Assert.Empty(d.List().Items);
                // A fresh search shows the deletion reached the store, not only the list on
                // screen.
                Find(d);
                Assert.Empty(d.List().Items);
            }
        }

        [Fact]
        public void ReviewQuotesAddsAFoundQuoteToTheReviewListAndManagesIt()
        {
            using (CaptureDriver d = CaptureTests.NewQuote("17/05/1960"))
            {
                string portfolio = SavedQuote(d);
                Menu(d, "ReviewQuotes");
                Assert.Equal("ReviewQuoteList", d.ScreenId);
                d.Task("Add");
                Assert.Equal("ExistingQuoteSearch", d.ScreenId);
                d.Set("PortfolioNb", portfolio);
                Find(d);
                // Select all flags the rows found, Select hands them on
                d.Task("SelectAll").Task("ActionSelect");
                Assert.True("ReviewQuoteList" == d.ScreenId, Errors(d));
                // its transfer box ticked, saved as the list is left for Manage quotes
                Select(d, "Portfolio Nb", portfolio);
                // The ticked box marks the quote for transfer; the save happens as the list is
                // left.
                d.List().SelectedItems[0].Checked = true;
                d.Task("MANAGEQUOTES");
                Assert.IsType<ManageQuoteProcess>(d.App.ProcController.ActiveProcess);
                Assert.True("ListClientQuotes" == d.ScreenId, Errors(d));
                System.Collections.Generic.IList<DalroRel.Model.View.ReviewQuoteView> workspace;
                // The workspace is read back for the active intermediary to confirm the tick was
                // stored.
                new QuoteService().GetPortfolioWorkSpace((int)d.App.AppContext.ActiveIntermediary.IntermediaryNb, out workspace);
                Assert.True(workspace.Single(q => (string)q.PortfolioNb == portfolio).Transfer);
                // back on the review list, removed from it
                d.Task("Back");
                Assert.Equal("ReviewQuoteList", d.ScreenId);
                Select(d, "Portfolio Nb", portfolio);
                // Remove asks for confirmation; YES_ID gives it.
                d.Task("Remove").Task("YES_ID");
                Assert.True("ReviewQuoteList" == d.ScreenId, Errors(d));
                Assert.Empty(d.List().Items);
            }
        }
    }
}
