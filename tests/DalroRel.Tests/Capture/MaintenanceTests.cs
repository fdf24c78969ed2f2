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
        private static int s_intermediaryNb = 23456;

        /// <summary>Clicks an enabled item of the main window's menu.</summary>
        private static void Menu(CaptureDriver d, string id)
        {
            ToolStripMenuItem item = d.Form.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(t => t.DropDownItems.Cast<ToolStripMenuItem>()).First(i => i.Name == id);
            Assert.True(item.Enabled, id + " disabled on " + d.ScreenId);
            item.PerformClick();
        }

        /// <summary>The intermediary details of a new intermediary, saved; its number.</summary>
        private static string NewIntermediary(CaptureDriver d, string surname)
        {
            string nb = (s_intermediaryNb++).ToString();
            d.Set("IntermediaryNb", nb).Set("FirstName", "Anna").Set("Surname", surname).Set("EmploymentDate", "01/01/2000")
             .Set("CellPhone", "0821234567").Set("Status", "1").Set("CompanyCode", "1");
            d.Task("CaptureIntermediarySave");
            return nb;
        }

        private static string Errors(CaptureDriver d)
        {
            return d.ScreenId + ": " + string.Join(";", d.Errors()) + " [" + d.Tasks() + "]";
        }

        [Fact]
        public void UserMaintenanceTakesANewIntermediaryForTheUserAndSavesIt()
        {
            using (CaptureDriver d = new CaptureDriver())
            {
                Menu(d, "About");
                Menu(d, "UserMaintenance");
                Assert.Equal("UserDetails", d.ScreenId);
                d.Task("New");
                string nb = NewIntermediary(d, "Userman");
                Assert.True("UserDetails" == d.ScreenId, Errors(d));
                Assert.Equal("Userman", d.Get("Surname"));
                d.Task("CaptureUserDetailSave");
                Assert.True("UserDetails" != d.ScreenId, Errors(d));
                UserDetail saved;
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
                d.Form.Screen.Controls.OfType<TextBox>().First().Text = "newsecret";
                d.Task("SUBMIT");
                Assert.True("ChangeUserPassword" != d.ScreenId, Errors(d));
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
                d.Form.Screen.Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<Button>().First(b => b.Text == "Find").PerformClick();
                Assert.Single(d.List().Items);
                d.List().Items[0].Selected = true;
                d.Task("Edit");
                Assert.Equal("Interman", d.Get("Surname"));
                d.Set("Surname", "Intermann").Task("CaptureIntermediarySave");
                Assert.True("SearchIntermediary" == d.ScreenId, Errors(d));
                Assert.Contains(d.List().Items.Cast<ListViewItem>(), row => row.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(c => c.Text == "Intermann"));
            }
        }
    }
}
