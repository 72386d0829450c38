namespace DraroTro.Security
{
    using Microsoft.Win32;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Runtime.Serialization;
    using DraroTro.Exceptions;
    using DraroTro.Localization;
    using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// This class is responsible for managing all operations dealing with registry security object, files that stores security settings and so on.
    /// </summary>
    public class SecurityManager
    {
        /// <summary>
        /// Provider of the messages returned to the user.
        /// </summary>
        public static ILocalizationProvider Localizer = new LocalizationProvider();

        /// <summary>
        /// Registry Security object
        /// </summary>
        private RegSecurity regS { get; set; }

        /// <summary>
        /// Only the Configuration constructor sets this. With the default constructor, config and
        /// regS stay null, so CheckSecurity ends in a wrapped exception.
        /// </summary>
        private Configuration config { get; set; }

        /// <summary>
        /// True if this is the first run of the application
        /// </summary>
        public bool FirstRun { get; private set; }

        /// <summary>
        /// This is the shared singleton. Its LastRunOADate is a second record of the last run, kept
        /// beside the registry value.
        /// </summary>
        private SecuritySettings Settings { get; set; }

        /// <summary>
        /// Default constructor. No configuration is loaded and no test is performed.
        /// </summary>
        public SecurityManager() { }

        /// <summary>
        /// This constructor allows you to set configuration information and more parameters like date etc.
        /// </summary>
        /// <param name="configuration">DraroTro configuration</param>
        /// <exception cref="DraroTro.Exceptions.SecurityViolationDetectedException">Raised eception when some violation wad detected</exception>
        public SecurityManager(Configuration configuration)
        {
            // Any failure here, including a missing registry key or unreadable data, is rethrown
            // as SecurityViolationDetectedException.
            try
            {
                // Check all
                Settings = SecuritySettings.GetManager();
                config = configuration;

                // config must be set first, because the registry path is built from it.
                FirstRun = IsFirstRun();

                if (FirstRun)
                {
                    // New state starts in DEMO with DemoDays. Nothing is written until
                    // CheckSecurity runs.
                    regS = new RegSecurity(config.DemoDays, config.now);
                }
                else
                {
                    regS = ReadRegSecurity();
                }
            }
            catch (Exception ex)
            {
                // If not check, then raise critical exception!!
                throw new SecurityViolationDetectedException(Localizer.GetLocalizedString(DraroTro.Localization.StringIDs.Msg_Global_SecurityViolationDetected), ex);
            }
        }

        /// <summary>
        /// Computes MD5 hash from UTF8 string
        /// </summary>
        /// <param name="input">String to compute hash</param>
        /// <returns>Hash in string form</returns>
        private string GetMD5Hash(string input)
        {
            var bytes = new System.Security.Cryptography.MD5CryptoServiceProvider().ComputeHash(Encoding.UTF8.GetBytes(input));
            var result = new StringBuilder();

            foreach (var b in bytes)
            {
                result.Append(b.ToString("x2").ToLower());
            }

            return result.ToString();
        }

        /// <summary>
        /// This is the main function.
        /// </summary>
        /// <param name="DaysLeft">Out type parameter that notifies calling function about the number of days left</param>
        /// <param name="RunMode">Out type parameter that notifies calling function about the mode of the application</param>
        /// <param name="message">Out type parameter with the message for the user</param>
        /// <returns>True if it is allowed to run in current mode. False if application must be shutdown.</returns>
        public bool CheckSecurity(out int DaysLeft, out LicenseMode RunMode, out string message)
        {
            // Every path assigns all three out values. Any exception is wrapped, so callers only
            // ever see SecurityViolationDetectedException.
            try
            {
                // Initiate
                DaysLeft = 0;
                RunMode = LicenseMode.EXPIRED;
                message = null;

                if (FirstRun)
                {
                    // NotifyRun comes before WriteRegSecurity, so the stored queue already holds
                    // the date that NotifyRun put in the settings file.
                    NotifyRun();
                    DaysLeft = config.DemoDays;
                    RunMode = LicenseMode.DEMO;
                    FirstRun = false;

                    WriteRegSecurity(regS);

                    message = Localizer.GetLocalizedString(StringIDs.Msg_CheckSecurity_FirstRun);

                    return true; // Allow to run the app for the first time.
                }
                else
                {
                    // First check the date of the system
                    // It cannot be further from the recent loged date in the application
                    // or user has turned the date back
                    if (!regS.CheckSystemDateTimeChanged(config.now))
                    {
                        // Cheating the security system ;)
                        DaysLeft = -1;
                        RunMode = LicenseMode.EXPIRED;
                        // Stored as EXPIRED, so every later run takes the locked branch below.
                        regS.LicMode = LicenseMode.EXPIRED;
                        regS.LockProgram();
                        FirstRun = false;

                        // The state is written without NotifyRun, so the queue keeps its later
                        // dates.
                        WriteRegSecurity(regS);

                        message = Localizer.GetLocalizedString(StringIDs.Msg_CheckSecurity_SysDateError);

                        return false;
                    }

                    // The date check above runs first for every mode, EXPIRED included.
                    switch (regS.LicMode)
                    {
                        case LicenseMode.REGISTRED:
                            {
                                // The full DateTime is compared, so the license ends at the
                                // ExpirationDate moment, not at midnight.
                                if (regS.ExpirationDate < config.now)
                                {
                                    DaysLeft = -1;
                                    RunMode = LicenseMode.EXPIRED;
                                    // The lock is stored but LicMode stays REGISTRED, so the next
                                    // run enters this branch again and reports expiry again.
                                    regS.LockProgram();
                                    FirstRun = false;
                                    WriteRegSecurity(regS);

                                    message = Localizer.GetLocalizedString(StringIDs.Msg_CheckSecurity_FullVersionExpired);

                                    return false;
                                }

                                // TimeSpan.Days truncates, so 2.9 days left report 2.
                                DaysLeft = (regS.ExpirationDate - config.now).Days;
                                RunMode = LicenseMode.REGISTRED;
                                FirstRun = false;
                                // The run is recorded only while the mode is valid. Expired and
                                // locked runs leave the queue and the settings file unchanged.
                                NotifyRun();
                                WriteRegSecurity(regS);

                                message = Localizer.GetLocalizedString(StringIDs.Msg_CheckSecurity_FullVersion);

                                return true;
                            }
                        case LicenseMode.DEMO:
                            {
                                if (regS.ExpirationDate < config.now)
                                {
                                    DaysLeft = -1;
                                    RunMode = LicenseMode.EXPIRED;
                                    regS.LockProgram();
                                    FirstRun = false;
                                    WriteRegSecurity(regS);

                                    message = Localizer.GetLocalizedString(StringIDs.Msg_CheckSecurity_DemoVersionExpired);

                                    return false;
                                }

                                DaysLeft = (regS.ExpirationDate - config.now).Days;
                                RunMode = LicenseMode.DEMO;
                                FirstRun = false;
                                NotifyRun();
                                WriteRegSecurity(regS);

                                message = Localizer.GetLocalizedString(StringIDs.Msg_CheckSecurity_DemoVersion);

                                return true;
                            }
                        // Nothing is written here: the stored state stays as it is on every
                        // EXPIRED run.
                        case LicenseMode.EXPIRED:
                            {
                                if (regS.ProgramLocked)
                                {
                                    DaysLeft = -1;
                                    RunMode = LicenseMode.EXPIRED;
                                    FirstRun = false;

                                    message = Localizer.GetLocalizedString(StringIDs.Msg_CheckSecurity_ProgramLocked);

                                    return false;
                                }
                                else
                                {
                                    DaysLeft = -1;
                                    RunMode = LicenseMode.EXPIRED;
                                    FirstRun = false;

                                    message = Localizer.GetLocalizedString(StringIDs.Msg_CheckSecurity_AnyVersionExpired);

                                    return false;
                                }
                            }
                        // The out values keep their initial 0, EXPIRED and null.
                        default:
                            {
                                // Something other appeared!!
                                return false;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                // If not check, then raise critical exception!!
                throw new SecurityViolationDetectedException(Localizer.GetLocalizedString(StringIDs.Msg_Global_SecurityViolationDetected), ex);
            }
        }

        /// <summary>
        /// Notify object that just a run has been performed.
        /// </summary>
        private void NotifyRun()
        {
            regS.NotifyApplicationRun(this.config.now);
        }

        /// <summary>
        /// Function that writes RegSecurity to the registry.
        /// </summary>
        /// <param name="security">Object to save</param>
        private void WriteRegSecurity(RegSecurity security)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // BinaryFormatter needs RegSecurity to be Serializable. Renaming or retyping its
                // fields breaks reading data that is already stored.
                new BinaryFormatter().Serialize(ms, security);

                byte[] marshaled = new byte[ms.Length];
                ms.Seek(0, SeekOrigin.Begin);
                ms.Read(marshaled, 0, (int)ms.Length);

                string sk = String.Format("SOFTWARE\\{0}\\{1}\\{2}", config.REG_MANUFACTURER, config.PRODUCT_NAME,
                    config.PRODUCT_VERSION);

                // OpenSubKey returns null for a missing key, and this method never creates it, so
                // the key must already exist under HKEY_CURRENT_USER.
                Registry.CurrentUser.OpenSubKey(sk, true).SetValue("RegSecurity", marshaled, RegistryValueKind.Binary);
            }
        }

        /// <summary>
        /// Function that reads the RegSecurity from the registry.
        /// </summary>
        /// <returns>The object that has been read</returns>
        private RegSecurity ReadRegSecurity()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                string sk = String.Format("SOFTWARE\\{0}\\{1}\\{2}", config.REG_MANUFACTURER, config.PRODUCT_NAME,
                    config.PRODUCT_VERSION);

                // A missing value gives null, and ms.Write then throws. The constructor reports
                // that as a security violation.
                byte[] marshaled = (byte[])Registry.CurrentUser.OpenSubKey(sk, false).GetValue("RegSecurity");

                ms.Write(marshaled, 0, marshaled.Length);
                ms.Seek(0, SeekOrigin.Begin);

                // The binder limits deserialization to the types RegSecurity is built from.
                return (RegSecurity)new BinaryFormatter { Binder = new RegSecurityBinder() }.Deserialize(ms);
            }
        }

        /// <summary>
        /// Returns true if first run of the application
        /// </summary>
        /// <returns></returns>
        private bool IsFirstRun()
        {
            string sk = String.Format("SOFTWARE\\{0}\\{1}\\{2}", config.REG_MANUFACTURER, config.PRODUCT_NAME,
                     config.PRODUCT_VERSION);
            byte[] marshaled = (byte[])Registry.CurrentUser.OpenSubKey(sk, false).GetValue("RegSecurity");
            // A first run needs both an empty registry value and no last-run date in the settings
            // file. If either one is present, the stored state must be readable.
            return (marshaled == null || marshaled.Length == 0) && Settings.LastRunOADate == 0;
        }

        /// <summary>
        /// Restricts deserialization of the registry data to the types that RegSecurity is made of.
        /// </summary>
        private sealed class RegSecurityBinder : SerializationBinder
        {
            /// <summary>
            /// Every type in the serialized graph must be listed here. A field of a new type needs
            /// that type added.
            /// </summary>
            private static readonly Type[] AllowedTypes =
            {
                typeof(RegSecurity), typeof(LicenseMode), typeof(Queue<double>), typeof(double[]), typeof(DateTime)
            };

            public override Type BindToType(string assemblyName, string typeName)
            {
                // Type.GetType returns null for a name it cannot resolve, and that case falls
                // through to the exception.
                Type type = Type.GetType(String.Format("{0}, {1}", typeName, assemblyName));

                if (type != null && AllowedTypes.Contains(type))
                    return type;

                throw new SerializationException("Unexpected type in stored security data.");
            }
        }
    }
}
