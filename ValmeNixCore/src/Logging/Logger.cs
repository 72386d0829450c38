/*
 * Wraps a single log4net logger named "DEFAULT" that every caller shares through GetLogger. On
 * first use, the static initializer points TORRETOR_LOGS_DIR at the logs folder and then
 * configures log4net. It reads log4net.config beside the assembly when that file exists, and the
 * application configuration otherwise. Each level method passes the message and the optional
 * exception through unchanged.
 */
using System;
using log4net;
using System.IO;

namespace ValmeNix.Core.Logging
{
    public class Logger
    {
        private const string LOG_DIR_ENV_NAME       = @"TORRETOR_LOGS_DIR";
        private const string LOGS_FILE_NAME         = @"torretor-log.txt";
        private const string CONFIG_FILE_NAME       = @"log4net.config";

        private readonly ILog _logger;
        private static Logger _defaultLogger;

        private Logger(string LoggerName)
        {
            _logger = LogManager.GetLogger(LoggerName);
        }

        /// <summary>
        /// The static constructor runs on first use, so the variable has to be set before log4net
        /// reads its configuration, which can refer to TORRETOR_LOGS_DIR.
        /// </summary>
        static Logger()
        {
            // If the logs folder does not exist, GetLogsDir returns null, and setting a variable
            // to null removes it from the process environment.
            Environment.SetEnvironmentVariable(LOG_DIR_ENV_NAME, GetLogsDir());

            // A null install directory makes Path.Combine throw here, and an exception in a static
            // constructor surfaces as TypeInitializationException on each later use of Logger.
            FileInfo finfo = new FileInfo(Path.Combine(DirectoryManager.Manager.GetInstallDirectory(), CONFIG_FILE_NAME));
            if (finfo.Exists)
            {
                log4net.Config.XmlConfigurator.Configure(finfo);
            }
            else
            {
                log4net.Config.XmlConfigurator.Configure();
            }
        }

        public static string GetLogsDir()
        {
            return DirectoryManager.Manager.GetLogsDirectory();
        }

        public static Logger GetLogger()
        {
            // Created on the first call and returned on every call after it.
            if (_defaultLogger == null)
            {
                _defaultLogger = new Logger("DEFAULT");
            }
            return _defaultLogger;
        }

        public void Info(object message, Exception ex = null)
        {
            _logger.Info(message, ex);
        }

        public void Warn(object message, Exception ex = null)
        {
            _logger.Warn(message, ex);
        }

        public void Fatal(object message, Exception ex = null)
        {
            _logger.Fatal(message, ex);
        }

        public void Error(object message, Exception ex = null)
        {
            _logger.Error(message, ex);
        }

        public void Debug(object message, Exception ex = null)
        {
            _logger.Debug(message, ex);
        }
    }
}
