/*
 * Builds every data path from the APPDATA environment variable plus a product and version folder.
 * RecreateDirectoryStructure creates missing folders from the parent down, while the getters only
 * check for a folder and return null when it is absent. RecreateDirectoryStructure therefore has
 * to run before the getters give usable paths. Logger's static initializer calls GetLogsDirectory
 * and GetInstallDirectory, so the state of the logs folder at the first log call decides where
 * logging is configured to write.
 */
using System;
using System.IO;

namespace ValmeNix.Core.DirectoryManager
{
    /// <summary>
    /// Builds and resolves the per-version folder tree under %APPDATA%\Torretor\v2.0; the constructor
    /// is private because every member is static.
    /// </summary>
    public class Manager
    {
        /// <summary>
        /// This is the name of an environment variable, not a path; if it is unset,
        /// GetEnvironmentVariable returns null and Path.Combine throws ArgumentNullException.
        /// </summary>
        private const string    MAIN_DIRECTORY      = @"APPDATA";
        private const string    PRODUCT_NAME        = @"Torretor";
        private const string    PROGRAM_VERSION     = @"v2.0";
        private const string    SETTINGS_DIRECTORY  = @"Settings";
        private const string    TEMP_DIRECTORY      = @"Temp";
        private const string    LOGS_DIRECTORY      = @"Logs";
        private const string    TEMPLATES_DIRECTORY = @"Templates";

        /// <summary>
        /// These are returned as bare file names with no folder.
        /// </summary>
        private const string PORPAR_FILE_NAME       = @"por_par.doc";
        private const string KCS_FILE_NAME          = @"kcs.doc";

        private Manager()
        {
        }

        /// <summary>
        /// Folders that already exist are left as they are with their contents, so the method can
        /// run on every start.
        /// </summary>
        public static void RecreateDirectoryStructure()
        {
            try
            {
                Logging.Logger.GetLogger().Debug("RecreateDirectoryStructure");

                string main_directory = Path.Combine(Environment.GetEnvironmentVariable(MAIN_DIRECTORY), PRODUCT_NAME);
                if (!Directory.Exists(main_directory))
                {
                    Directory.CreateDirectory(main_directory);
                }

                string version_directory = Path.Combine(main_directory, PROGRAM_VERSION);
                if (!Directory.Exists(version_directory))
                {
                    Directory.CreateDirectory(version_directory);
                }

                string settings_directory = Path.Combine(version_directory, SETTINGS_DIRECTORY);
                if (!Directory.Exists(settings_directory))
                {
                    Directory.CreateDirectory(settings_directory);
                }

                string temp_directory = Path.Combine(version_directory, TEMP_DIRECTORY);
                if (!Directory.Exists(temp_directory))
                {
                    Directory.CreateDirectory(temp_directory);
                }

                string logs_directory = Path.Combine(version_directory, LOGS_DIRECTORY);
                if (!Directory.Exists(logs_directory))
                {
                    Directory.CreateDirectory(logs_directory);
                }

                string templates_directory = Path.Combine(version_directory, TEMPLATES_DIRECTORY);
                if (!Directory.Exists(templates_directory))
                {
                    Directory.CreateDirectory(templates_directory);
                }
            }
            catch (Exception ex)
            {
                Logging.Logger.GetLogger().Error("Recreating directory structure error", ex);
                // The original exception is kept as InnerException and the wrapper is rethrown, so
                // the caller sees the failure after it is logged.
                throw new Exception("Wystąpił błąd odtwarzania struktury katalogów", ex);
            }
        }

        /// <summary>
        /// Returns null rather than creating the folder; for example, before
        /// RecreateDirectoryStructure has run, this gives null.
        /// </summary>
        public static string GetSettingsDirectory()
        {
            Logging.Logger.GetLogger().Debug("Getting settings directory");
            string dir = Path.Combine(
                Environment.GetEnvironmentVariable(MAIN_DIRECTORY),
                PRODUCT_NAME,
                PROGRAM_VERSION,
                SETTINGS_DIRECTORY);
            
            if (!Directory.Exists(dir)) { return null; }
            else { return dir; }
        }

        public static string GetTempDirectory()
        {
            Logging.Logger.GetLogger().Debug("Getting temp directory");
            string dir = Path.Combine(
                Environment.GetEnvironmentVariable(MAIN_DIRECTORY),
                PRODUCT_NAME,
                PROGRAM_VERSION, 
                TEMP_DIRECTORY);

            if (!Directory.Exists(dir)) { return null; }
            else { return dir; }
        }

        public static string GetLogsDirectory()
        {
            Logging.Logger.GetLogger().Debug("Getting logs directory");
            string dir = Path.Combine(
                Environment.GetEnvironmentVariable(MAIN_DIRECTORY),
                PRODUCT_NAME,
                PROGRAM_VERSION, 
                LOGS_DIRECTORY);

            if (!Directory.Exists(dir)) { return null; }
            else { return dir; }
        }

        public static string GetTemplatesDirectory()
        {
            Logging.Logger.GetLogger().Debug("Getting templates directory");
            string dir = Path.Combine(
                Environment.GetEnvironmentVariable(MAIN_DIRECTORY),
                PRODUCT_NAME,
                PROGRAM_VERSION,
                TEMPLATES_DIRECTORY);

            if (!Directory.Exists(dir)) { return null; }
            else { return dir; }
        }

        public static string GetPorParFileName() { return PORPAR_FILE_NAME; }
        public static string GetKCSFileName() { return KCS_FILE_NAME; }
        
        public static string GetInstallDirectory()
        {
            Logging.Logger.GetLogger().Debug("Getting install directory");
            // Uses the folder of the assembly that holds Manager, not the process's working
            // directory.
            string dir = new FileInfo(typeof(Manager).Assembly.Location).DirectoryName;

            if (Directory.Exists(dir)) { return dir; }
            else { return null; }
        }
    }
}
