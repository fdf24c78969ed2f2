using System;
using System.Windows.Forms;
using DalroRel.GUI.App;

namespace DalroRel.GUI.Forms
{
    /// <summary>
    /// The program's start: sign-on, then the main window on the startup process.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            // The head-office calls write their XML beside the program (IO.MakeWSCallObject reads this).
            AppDomain.CurrentDomain.SetData("DataDirectory", AppDomain.CurrentDomain.BaseDirectory);
            // As the Windows runtime does, a fault of one click is shown and the program goes on.
            Application.ThreadException += delegate(object sender, System.Threading.ThreadExceptionEventArgs e) { MessageBox.Show(e.Exception.ToString(), "DalroRel"); };
            DalroRelApp app = new DalroRelApp(DalroRelApp.ApplicationType.Win);
            using (SignOnForm signOn = new SignOnForm(app))
            {
                if (signOn.ShowDialog() != DialogResult.OK) return;
            }
            Application.Run(new MainForm(app));
        }
    }
}
