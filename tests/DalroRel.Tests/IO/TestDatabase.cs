using System;
using System.Diagnostics;
using System.IO;

namespace DalroRel.Tests.IO
{
    /// <summary>
    /// The database the data layer opens in the tests: DalroRel.db in the data directory, which is
    /// set to the test assembly's folder; created there by 006's own script when absent.
    /// </summary>
    static class TestDatabase
    {
        static readonly object s_lock = new object();

        public static void Ensure()
        {
            lock (s_lock)
            {
                string folder = AppDomain.CurrentDomain.BaseDirectory;
                AppDomain.CurrentDomain.SetData("DataDirectory", folder);
                string db = Path.Combine(folder, "DalroRel.db");
                // An empty file is one a connection opened before the schema was in.
                if (File.Exists(db) && new FileInfo(db).Length == 0)
                    File.Delete(db);
                if (File.Exists(db))
                    return;
                string dir = folder;
                while (!Directory.Exists(Path.Combine(dir, "006_DalroRelIO")))
                    dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
                string script = Path.Combine(dir, "006_DalroRelIO", "Db", "create-db.sh");
                using (Process process = Process.Start(new ProcessStartInfo("bash", "\"" + script + "\" \"" + db + "\"") { UseShellExecute = false }))
                {
                    process.WaitForExit();
                    if (process.ExitCode != 0)
                        throw new InvalidOperationException("create-db.sh failed with " + process.ExitCode);
                }
            }
        }
    }
}
