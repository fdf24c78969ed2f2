/*
 * Each test builds a Win-type DalroRelApp on the test database and drives its sign-on form or main
 * form. It drives the main form through Perform with ActionKeys, as a menu click or a task pane
 * click would. The checks cover the shown screen, the active work item's Id, which menu items are
 * enabled, and which task links the pane holds as each process moves on. The last test types
 * values into a capture screen and leaves it through a task, then reads them back from the person
 * the work item holds.
 */
using System.Linq;
using System.Windows.Forms;
using DalroRel.GUI.App;
using DalroRel.GUI.Forms;
using DalroRel.GUI.Forms.Screens;
using DalroRel.GUI.Process.CapturePersonDetail;
using DalroRel.Model;
using DalroRel.Tests.IO;
using Xunit;

namespace DalroRel.Tests.GUI
{
    /// <summary>
    /// The program's start and main window as Program.Main joins them: sign-on, the menu and task
    /// pane of the active process, and a capture screen's values reaching the model.
    /// </summary>
    public class ShellTests
    {
        [Fact]
        public void SignOnListsTheErrorsOfAnEmptyUserIdAndMakesTheSignedOnUserActive()
        {
            // Called before the app is built so that the data layer finds both databases. On the
            // first call of a run, it makes them anew.
            TestDatabase.Ensure();
            DalroRelApp app = new DalroRelApp(DalroRelApp.ApplicationType.Win);
            using (SignOnForm form = new SignOnForm(app))
            {
                // A failed sign-on returns false and puts its messages in Errors. They are
                // compared by their ToString text.
                Assert.False(form.SignOn("", ""));
                Assert.Contains("Please enter a user id.", form.Errors.Items.Cast<object>().Select(o => o.ToString()));

                Assert.True(form.SignOn("jsmith", "secret"));
                // The error from the first attempt is gone, so each attempt rebuilds the list
                // rather than adding to it.
                Assert.Empty(form.Errors.Items);
                Assert.Equal("jsmith", (string)app.AppContext.ActiveUser.UserId);
            }
        }

        [Fact]
        public void MenuAndTaskPaneFollowTheProcesses()
        {
            TestDatabase.Ensure();
            DalroRelApp app = new DalroRelApp(DalroRelApp.ApplicationType.Win);
            using (MainForm form = new MainForm(app))
            {
                // the startup process: its tasks, the welcome screen, the menu off but for About
                Assert.IsType<WelcomeScreen>(form.Screen);
                // MenuItem looks only at the items under each top-level menu, matched by Name.
                Assert.False(MenuItem(form, "ManageQuotes").Enabled);
                Assert.True(MenuItem(form, "About").Enabled);
                Assert.NotNull(form.TaskPane.Controls["ReviewQuotes"]);

                // A TaskPane key stands for clicking that task link: the startup process hands
                // over to the quote process, whose first screen is ClientDetailScreen.
                form.Perform(new ActionKey(ActionKey.ActionSource.TaskPane, "ManageQuotes"));
                Assert.IsType<ClientDetailScreen>(form.Screen);
                Assert.False(MenuItem(form, "ManageQuotes").Enabled);
                Assert.True(MenuItem(form, "ClientMaintenance").Enabled);
                Assert.NotNull(form.TaskPane.Controls["Intermediary"]);

                // a work item of the task pane moves the process to it and shows its screen
                form.Perform(new ActionKey(ActionKey.ActionSource.TaskPane, "Intermediary"));
                // The active work item's Id is the task name that was performed.
                Assert.Equal("Intermediary", app.ActiveItem.Id);
                Assert.IsType<IntermediaryScreen>(form.Screen);

                // a disabled menu item does nothing
                form.Perform(new ActionKey(ActionKey.ActionSource.Menu, "ManageQuotes"));
                // The Id is unchanged, which shows that a key for a disabled menu item is ignored
                // rather than run.
                Assert.Equal("Intermediary", app.ActiveItem.Id);
            }
        }

        [Fact]
        public void DetailScreenWritesTheEnteredFieldsAndDropDownCodesBackIntoThePerson()
        {
            TestDatabase.Ensure();
            DalroRelApp app = new DalroRelApp(DalroRelApp.ApplicationType.Win);
            using (MainForm form = new MainForm(app))
            {
                form.Perform(new ActionKey(ActionKey.ActionSource.TaskPane, "ManageQuotes"));
                // It takes ManageQuotes and then the ClientMaintenance menu item to reach
                // PersonSearchScreen, and then the New task to reach the detail screen.
                form.Perform(new ActionKey(ActionKey.ActionSource.Menu, "ClientMaintenance"));
                Assert.IsType<PersonSearchScreen>(form.Screen);
                form.Perform(new ActionKey(ActionKey.ActionSource.TaskPane, "New"));
                PersonDetailScreen screen = Assert.IsType<PersonDetailScreen>(form.Screen);
                // The screen edits this person, the one held by the active work item, so the
                // asserts below read the model and not the controls.
                Person person = ((AbstractPersonalDetailWorkItem)app.ActiveItem).CurrentPerson;
                // Marital status is noted before any edits. Its drop-down is left alone, so the
                // value must come through unchanged.
                char maritalStatus = person.MaritalStatusCode;

                ComboBox sex = (ComboBox)screen.Controls.Find("SexTypeCode", true)[0];
                sex.SelectedItem = sex.Items.Cast<object>().First(item => item.ToString() == "Female");
                screen.Controls.Find("FirstName", true)[0].Text = "Ann";
                screen.Controls.Find("DOB", true)[0].Text = "01/02/1970";
                // Text that is not a number does not stop the move to the next screen. It marks
                // the field with HasError instead.
                screen.Controls.Find("MonthlyIncome", true)[0].Text = "lots";

                // The typed values reach the person when the screen is left for another task, so
                // the asserts follow this step.
                form.Perform(new ActionKey(ActionKey.ActionSource.TaskPane, "PersonContactDetail"));
                Assert.IsType<PersonContactDetailScreen>(form.Screen);
                Assert.Equal("Ann", (string)person.FirstName);
                Assert.Equal(new System.DateTime(1970, 2, 1), (System.DateTime)person.DOB);
                Assert.Equal('F', (char)person.SexTypeCode);
                Assert.Equal(maritalStatus, (char)person.MaritalStatusCode);
                Assert.True(person.MonthlyIncome.HasError);
            }
        }

        private static ToolStripItem MenuItem(MainForm form, string id)
        {
            // Casting the top-level items throws if any of them is not a ToolStripMenuItem. Single
            // throws if the name is missing or appears twice.
            return form.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(top => top.DropDownItems.Cast<ToolStripItem>()).Single(item => item.Name == id);
        }
    }
}
