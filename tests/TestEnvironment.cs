using System;
using System.Globalization;
using System.IO;

namespace Torretor.Tests
{
    /// <summary>
    /// Points the folders that the program and DraroTro read (APPDATA, Appdata) at a temporary folder.
    /// </summary>
    internal static class TestEnvironment
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "torretor-tests");

        static TestEnvironment()
        {
            // The test host may end without running ProcessExit, so what a run left is removed here too.
            if (Directory.Exists(Root))
                Directory.Delete(Root, true);
            Environment.SetEnvironmentVariable("APPDATA", Path.Combine(Root, "AppData"));
            Environment.SetEnvironmentVariable("Appdata", Path.Combine(Root, "AppData"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Root, "Home"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Root, "Home"));
            // The program's log folder exists from its second start on; the tests start there.
            Directory.CreateDirectory(Path.Combine(Root, "AppData", "Torretor", "v2.0", "Logs"));
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => Directory.Delete(Root, true);
        }

        /// <summary>Sets pl-PL on this thread, as Program.Main does, and makes the program's folders.</summary>
        public static void StartAsProgram()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            ValmeNix.Core.DirectoryManager.Manager.RecreateDirectoryStructure();
        }

        public static string NewFolder()
        {
            string dir = Path.Combine(Root, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
