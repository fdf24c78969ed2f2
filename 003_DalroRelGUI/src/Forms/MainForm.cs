/*
 * Runs the application's main window around one DalroRelApp. Menu clicks, task-pane links,
 * Prev/Next and error clicks each become an ActionKey for Perform, which passes it to
 * ActionPerformed and then calls ShowScreen. ShowScreen builds a screen through ScreenFactory only
 * when forced, or when the app's screen id or work-item screen differs from the shown one.
 * RefreshView then rebuilds the menu states, task pane, buttons and error list from the app.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DalroRel.GUI.App;
using DalroRel.GUI.Forms.Screens;
using DalroRel.GUI.Process;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Process.Interfaces.ViewDef;
using DalroRel.Model.Errors;

namespace DalroRel.GUI.Forms
{
    /// <summary>
    /// The main window: the menu, the task pane of the active process, its work items and the
    /// active work item's actions, Prev/Next, the current errors and the screen for the current
    /// screen id. Every click goes through DalroRelApp.ActionPerformed.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// The menu's items by the groups of AppMenu's ids.
        /// </summary>
        private static readonly string[][] s_menuGroups =
        {
            new string[] { "Quotes", "ManageQuotes", "ReviewQuotes", "TransferQuotes", "PrintFromHO", "Logoff" },
            new string[] { "Maintenance", "ClientMaintenance", "IntermediaryMaintenance", "QuoteMaintenance",
                           "AnnuityInterestCodes", "UserMaintenance", "ChangeUserPassword", "ApplicationForms" },
            new string[] { "Help", "About" },
        };

        /// <summary>
        /// One line of the error list. The ListBox shows it through ToString, and ErrorClicked uses
        /// ListId with Result.Code to ask the app which work item owns the error.
        /// </summary>
        private class ErrorEntry
        {
            public string ListId;
            public DalroRelResult Result;

            public override string ToString()
            {
                return Result.Message;
            }
        }

        private DalroRelApp m_app;
        private MenuStrip m_menu = new MenuStrip();
        private FlowLayoutPanel m_taskPane = new FlowLayoutPanel();
        private Panel m_screenPanel = new Panel();
        private ListBox m_errors = new ListBox();
        private Button m_prev = new Button();
        private Button m_next = new Button();
        /// <summary>
        /// Prev/Next targets from the last RefreshView. It is null when the active process has no
        /// work-item group, and then both buttons are disabled.
        /// </summary>
        private NavButtonInfo m_nav;
        private BaseScreen m_screen;
        /// <summary>
        /// Id of the screen now shown. ShowScreen compares it with the app's current id to decide
        /// whether to build a new screen.
        /// </summary>
        private string m_screenId;

        public MainForm(DalroRelApp app)
        {
            m_app = app;
            ClientSize = new Size(1000, 700);
            foreach (string[] group in s_menuGroups)
            {
                ToolStripMenuItem top = new ToolStripMenuItem(group[0]);
                for (int i = 1; i < group.Length; i++)
                {
                    // Copied into a local on each pass so each Click delegate captures its own id.
                    // Capturing group[i] would share the loop's i, which ends at group.Length.
                    string id = group[i];
                    ToolStripMenuItem item = new ToolStripMenuItem(BaseScreen.Spaced(id));
                    // RefreshView finds this item's enabled state in the app's menu bar by this
                    // Name.
                    item.Name = id;
                    item.Click += delegate { Perform(new ActionKey(ActionKey.ActionSource.Menu, id)); };
                    top.DropDownItems.Add(item);
                }
                m_menu.Items.Add(top);
            }
            m_taskPane.FlowDirection = FlowDirection.TopDown;
            m_taskPane.WrapContents = false;
            m_taskPane.AutoScroll = true;
            m_taskPane.Dock = DockStyle.Left;
            m_taskPane.Width = 220;
            m_taskPane.BackColor = Color.AliceBlue;
            m_prev.Text = "< Prev";
            m_next.Text = "Next >";
            m_prev.Click += delegate { Perform(m_nav.PrevAction); };
            m_next.Click += delegate { Perform(m_nav.NextAction); };
            FlowLayoutPanel nav = new FlowLayoutPanel();
            // With right-to-left flow and Next added first, Next sits at the right edge and Prev
            // to its left.
            nav.FlowDirection = FlowDirection.RightToLeft;
            nav.Dock = DockStyle.Bottom;
            nav.Height = 32;
            nav.Controls.Add(m_next);
            nav.Controls.Add(m_prev);
            m_errors.Dock = DockStyle.Bottom;
            m_errors.Height = 90;
            m_errors.Click += delegate { ErrorClicked(m_errors.SelectedItem as ErrorEntry); };
            m_screenPanel.Dock = DockStyle.Fill;
            // Docking lays out the last-added control first. The menu takes the top, the task pane
            // the left, and the error list the bottom with Prev/Next above it. The screen panel,
            // added first, fills what remains.
            Controls.Add(m_screenPanel);
            Controls.Add(nav);
            Controls.Add(m_errors);
            Controls.Add(m_taskPane);
            Controls.Add(m_menu);
            MainMenuStrip = m_menu;

            // The active process is entered before the first screen. Passing true forces that
            // screen to be built, since none exists yet.
            m_app.ProcController.ActiveProcess.Enter();
            ShowScreen(true);
        }

        public FlowLayoutPanel TaskPane
        {
            get { return m_taskPane; }
        }

        public BaseScreen Screen
        {
            get { return m_screen; }
        }

        /// <summary>
        /// Hands the click to the application, then shows the screen it leads to.
        /// </summary>
        public void Perform(ActionKey action)
        {
            if (action == null) return;
            // A non-null result forces a rebuild even when the screen id is unchanged. A null
            // result rebuilds only if the id or the work item's screen moved.
            ShowScreen(m_app.ActionPerformed(action) != null);
        }

        /// <summary>
        /// Makes the screen of the current screen id when it changed (or the active work item has
        /// another screen), links it to the work item and activates it; then the menu, task pane,
        /// Prev/Next and errors follow the process.
        /// </summary>
        private void ShowScreen(bool newScreenId)
        {
            string screenId = m_app.GetCurrentScreenId();
            // The last test catches a work item whose screen, per the app, is not the one on show,
            // even when the id is the same.
            if (newScreenId || screenId != m_screenId || (m_app.ActiveItem != null && m_app.GetScreen() != m_screen))
            {
                BaseScreen screen = ScreenFactory.Create(screenId);
                // Work from the screen's buttons comes back here unforced. It rebuilds only if the
                // app moved to another screen; otherwise only the surroundings refresh.
                screen.ScreenAction += delegate { ShowScreen(false); };
                m_screenPanel.Controls.Clear();
                m_screenPanel.Controls.Add(screen);
                m_screen = screen;
                m_screenId = screenId;
                // The app receives the screen before ActivateScreen, so activation runs against
                // this new screen.
                m_app.SetScreen(screen);
                m_app.ActivateScreen();
            }
            RefreshView();
        }

        private void RefreshView()
        {
            IProcess process = m_app.ProcController.ActiveProcess;
            Text = "DalroRel - " + (process.ProcDef != null ? process.ProcDef.Name : "");
            foreach (ToolStripMenuItem top in m_menu.Items)
            {
                foreach (ToolStripMenuItem item in top.DropDownItems)
                {
                    item.Enabled = m_app.MenuBar.GetMenuItemInfo(item.Name).Enabled;
                }
            }

            // A process without a work-item group (the startup process) has no work-item list to
            // show, nor Prev/Next through it.
            bool hasWorkItems = process.ProcDef != null && process.ProcDef.WiGroupText != null;
            // The pane is emptied and refilled on every refresh. Suspending layout avoids a
            // relayout after each added control.
            m_taskPane.SuspendLayout();
            m_taskPane.Controls.Clear();
            AddTasks(m_app.GetProcessActionInfo());
            if (hasWorkItems) AddTasks(m_app.GetWorkItemInfo());
            AddTasks(m_app.GetActiveWorkItemActionInfo());
            m_taskPane.ResumeLayout();

            m_nav = hasWorkItems ? m_app.GetNavButtonInfo() : null;
            // A missing action disables its button, so the Click delegates reach Perform with a
            // null action only while the button is enabled.
            m_prev.Enabled = m_nav != null && m_nav.PrevAction != null;
            m_next.Enabled = m_nav != null && m_nav.NextAction != null;

            m_errors.Items.Clear();
            // Each result becomes its own line. Two lists holding three results and one result
            // give four lines, each tagged with its list id.
            foreach (ResultListDetails details in m_app.GetCurrentErrors())
            {
                foreach (DalroRelResult result in details.ResultList)
                {
                    ErrorEntry entry = new ErrorEntry();
                    entry.ListId = details.ListId;
                    entry.Result = result;
                    m_errors.Items.Add(entry);
                }
            }
        }

        /// <summary>
        /// One group of the task pane: its title and a link per visible item (red when errored,
        /// bold for the active work item).
        /// </summary>
        private void AddTasks(ItemStateInfoList<IItemDef> items)
        {
            // A null list, or one with nothing visible, adds no title either.
            if (items == null || !items.HasVisibleItems) return;
            Label title = new Label();
            title.Text = items.ListName;
            title.Font = new Font(Font, FontStyle.Bold);
            title.AutoSize = true;
            m_taskPane.Controls.Add(title);
            foreach (ItemStateInfo<IItemDef> info in items)
            {
                if (!info.Visible) continue;
                string id = info.ItemDef.Id;
                LinkLabel link = new LinkLabel();
                link.Name = id;
                link.Text = info.ItemDef.Text;
                link.AutoSize = true;
                link.Enabled = info.Enabled;
                if (info.Errored) link.LinkColor = Color.Red;
                // Bold marks the link whose id equals the active work item's id.
                if (m_app.ActiveItem != null && m_app.ActiveItem.Id == id) link.Font = new Font(Font, FontStyle.Bold);
                // id is a local for each item, so each link sends its own id.
                link.LinkClicked += delegate { Perform(new ActionKey(ActionKey.ActionSource.TaskPane, id)); };
                m_taskPane.Controls.Add(link);
            }
        }

        private void ErrorClicked(ErrorEntry entry)
        {
            if (entry == null) return;
            // A null id means no work item is given for the error, and the click does nothing.
            // Otherwise it acts like clicking that work item's task-pane link.
            string workItemId = m_app.GetScreenForError(entry.ListId, entry.Result.Code);
            if (workItemId != null) Perform(new ActionKey(ActionKey.ActionSource.TaskPane, workItemId));
        }
    }
}
