using System;
using System.Diagnostics;
using System.IO;

namespace DalroRel.Tests.IO
{
    /// <summary>
    /// The databases the data layer opens in the tests: DalroRel.db and the lookup database
    /// ldDalroRel.sdf (the luhost setting) in the data directory, which is set to the test
    /// assembly's folder; created there by 006's own script when absent.
    /// </summary>
    static class TestDatabase
    {
        static readonly object s_lock = new object();
        static bool s_made;

        public static void Ensure()
        {
            lock (s_lock)
            {
                string folder = AppDomain.CurrentDomain.BaseDirectory;
                AppDomain.CurrentDomain.SetData("DataDirectory", folder);
                foreach (string name in new[] { "DalroRel.db", "ldDalroRel.sdf" })
                {
                    string db = Path.Combine(folder, name);
                    string dir = folder;
                    while (!Directory.Exists(Path.Combine(dir, "006_DalroRelIO")))
                        dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
                    string script = Path.Combine(dir, "006_DalroRelIO", "Db", "create-db.sh");
                    // Made anew once a test run, so that no run sees the rows of an earlier one.
                    if (!s_made)
                        File.Delete(db);
                    if (File.Exists(db))
                        continue;
                    using (Process process = Process.Start(new ProcessStartInfo("bash", "\"" + script + "\" \"" + db + "\"") { UseShellExecute = false }))
                    {
                        process.WaitForExit();
                        if (process.ExitCode != 0)
                            throw new InvalidOperationException("create-db.sh failed with " + process.ExitCode);
                    }
                }
                s_made = true;
            }
        }
    }
}
