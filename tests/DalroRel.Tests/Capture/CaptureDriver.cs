/*
 * Signs on to a new DalroRelApp, opens its main window, then drives it by pressing task-pane
 * links, menu actions and Next, and by reading or writing the current screen's controls by name.
 * Each action method returns the driver so calls can be chained. Fields are looked up under
 * Form.Screen, while navigation buttons and the error list are searched across the whole form.
 * Sign-on must succeed before MainForm is built.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DalroRel.GUI.App;
using DalroRel.GUI.Forms;
using DalroRel.GUI.Forms.Screens;
using DalroRel.Tests.IO;
using Xunit;

namespace DalroRel.Tests.Capture
{
    /// <summary>
    /// Drives the program as a user does: the main window on a signed-on DalroRelApp, task-pane
    /// and menu actions, Prev/Next, and the fields of the project's screens.
    /// </summary>
    class CaptureDriver : IDisposable
    {
        public readonly DalroRelApp App;
        public readonly MainForm Form;

        public CaptureDriver()
        {
            TestDatabase.Ensure();
            App = new DalroRelApp(DalroRelApp.ApplicationType.Win);
            // The sign-on form is disposed before the main window is created, and the driver's
            // construction fails if the sign-on is refused.
            using (SignOnForm signOn = new SignOnForm(App))
                Assert.True(signOn.SignOn("jsmith", "secret"));
            Form = new MainForm(App);
            Form.Show();
        }

        public string ScreenId { get { return App.GetCurrentScreenId(); } }

        /// <summary>A task-pane link (process action, work item or work-item action).</summary>
        public CaptureDriver Task(string id)
        {
            Control link = Form.TaskPane.Controls[id];
            // A missing or disabled link fails the test with the current screen id and the names
            // of all task-pane controls, instead of performing the action.
            Assert.True(link != null && link.Enabled, "no task " + id + " on " + ScreenId + ": " + Tasks());
            Form.Perform(new ActionKey(ActionKey.ActionSource.TaskPane, id));
            return this;
        }

        public CaptureDriver Menu(string id)
        {
            Form.Perform(new ActionKey(ActionKey.ActionSource.Menu, id));
            return this;
        }

        public CaptureDriver Next()
        {
            // Looks first for a button named "Next"; if there is none, falls back to one whose
            // text is "Next >". Nav throws if that is missing too.
            Button next = Form.Controls.Find("Next", true).OfType<Button>().FirstOrDefault() ?? Nav("Next >");
            Assert.True(next.Enabled, "Next disabled on " + ScreenId);
            next.PerformClick();
            return this;
        }

        private Button Nav(string text)
        {
            return AllControls(Form).OfType<Button>().First(b => b.Text == text);
        }

        /// <summary>Types into a field of the current screen, or picks a drop-down entry by its code or text ("*": the first).</summary>
        public CaptureDriver Set(string field, string value)
        {
            // "Name#2": the second field of that name (a screen showing two objects of one type)
            string[] parts = field.Split('#');
            field = parts[0];
            // For "Name#2", Skip(1) takes the second match, and without '#' nothing is skipped. An
            // index past the matches gives null, which the next assert reports.
            Control input = Form.Screen.Controls.Find(field, true).Skip(parts.Length > 1 ? int.Parse(parts[1]) - 1 : 0).FirstOrDefault();
            Assert.True(input != null, "no field " + field + " on " + ScreenId);
            // Only DropDownList combos are picked by item; editable combos are typed into like
            // text boxes. A checkbox is checked only by "true", and any other value unchecks it.
            ComboBox combo = input as ComboBox;
            if (combo != null && combo.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                // An item matches by its text or its Code field. "*" takes the first item whose
                // text is not empty.
                object item = combo.Items.Cast<object>().FirstOrDefault(i => i.ToString() == value || Code(i) == value || (value == "*" && i.ToString() != ""));
                Assert.True(item != null, field + " has no " + value + ": " + string.Join(",", combo.Items.Cast<object>().Select(i => Code(i) + "=" + i)));
                combo.SelectedItem = item;
            }
            else if (input is CheckBox)
                ((CheckBox)input).Checked = value == "true";
            else
                input.Text = value;
            return this;
        }

        public string Get(string field)
        {
            return Form.Screen.Controls.Find(field, true).First().Text;
        }

        /// <summary>The codes a drop-down of the current screen offers.</summary>
        public string[] Items(string field)
        {
            return ((ComboBox)Form.Screen.Controls.Find(field, true).First()).Items.Cast<object>().Select(Code).ToArray();
        }

        public string[] Errors()
        {
            // Takes the first ListBox found anywhere in the form as the error list.
            return AllControls(Form).OfType<ListBox>().First().Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        public string Tasks()
        {
            return string.Join(",", Form.TaskPane.Controls.Cast<Control>().Select(c => c.Name));
        }

        public ListView List()
        {
            return AllControls(Form.Screen).OfType<ListView>().First();
        }

        private static string Code(object item)
        {
            // Reads a public field named Code by reflection. Items without one give null, so they
            // match only by their text.
            FieldInfo code = item.GetType().GetField("Code");
            return code != null ? (string)code.GetValue(item) : null;
        }

        /// <summary>
        /// Depth-first, each control before its children. The parent itself is not yielded.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in AllControls(c)) yield return d;
            }
        }

        public void Dispose()
        {
            // Only the form is disposed, not App.
            Form.Dispose();
        }
    }
}
