using System;
using System.Diagnostics;
using System.IO;

namespace DalroRel.Tests.Business
{
    /// <summary>
    /// Makes the database the data layer opens (DalroRel.db beside the test assembly, the
    /// |DataDirectory| of ibatismap.config) with the project's own script, once per test run.
    /// </summary>
    public static class Database
    {
        private static readonly Lazy<string> File = new Lazy<string>(() =>
        {
            string db = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DalroRel.db");
            if (System.IO.File.Exists(db))
                System.IO.File.Delete(db);
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!System.IO.File.Exists(Path.Combine(dir, "006_DalroRelIO", "Db", "create-db.sh")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            Process script = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(dir, "006_DalroRelIO", "Db", "create-db.sh") + "\" \"" + db + "\"") { UseShellExecute = false });
            script.WaitForExit();
            if (script.ExitCode != 0)
                throw new InvalidOperationException("create-db.sh failed with " + script.ExitCode);
            return db;
        });

        public static void Ensure()
        {
            string unused = File.Value;
        }
    }
}
