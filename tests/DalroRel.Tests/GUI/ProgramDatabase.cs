using System;
using System.Diagnostics;
using System.IO;

namespace DalroRel.Tests.GUI
{
    /// <summary>
    /// The program's database beside the tests (|DataDirectory|DalroRel.db), made by the start's
    /// script when absent.
    /// </summary>
    internal static class ProgramDatabase
    {
        private static readonly Lazy<bool> Created = new Lazy<bool>(() =>
        {
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
            Process script = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(root, "006_DalroRelIO/Db/create-db.sh") + "\" \"" +
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DalroRel.db") + "\"") { UseShellExecute = false });
            script.WaitForExit();
            return script.ExitCode == 0;
        });

        public static void Ensure()
        {
            if (!Created.Value) throw new InvalidOperationException("create-db.sh failed");
        }
    }
}
