using System;
using System.IO;

namespace Torretor.Tests
{
    /// <summary>
    /// Points the folders that the program and DraroTro read (APPDATA, Appdata) at a temporary folder.
    /// </summary>
    internal static class TestEnvironment
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "torretor-tests-" + Guid.NewGuid().ToString("N"));

        static TestEnvironment()
        {
            Environment.SetEnvironmentVariable("APPDATA", Path.Combine(Root, "AppData"));
            Environment.SetEnvironmentVariable("Appdata", Path.Combine(Root, "AppData"));
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => Directory.Delete(Root, true);
        }

        public static string NewFolder()
        {
            string dir = Path.Combine(Root, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
