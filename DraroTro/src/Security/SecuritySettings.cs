namespace DraroTro.Security
{
    using System;
    using System.Xml.Linq;
    using System.Security.Cryptography;
    using System.IO;
    using System.IO.Compression;
    using DraroTro.Security.Cryptography;

    /// <summary>
    /// Class that is responsible for handling the security settings file.
    /// </summary>
    public sealed class SecuritySettings
    {
        private const string ps = "KEY_PLACEHOLDER";
        /// <summary>
        /// This is read once when the singleton is created. A later change of the current culture
        /// is not seen.
        /// </summary>
        private readonly string NumberSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

        /// <summary>
        /// Gets or sets the last date in OADate of the run of application
        /// </summary>
        public double LastRunOADate { get; set; }

        #region Singleton
        /// <summary>
        /// volatile together with the double-checked lock gives one instance per process, which
        /// other threads see fully built.
        /// </summary>
        private static volatile SecuritySettings instance;
        private static object syncRoot = new Object();
        private string path;

        /// <summary>
        /// Because, you know, Singleton
        /// </summary>
        /// <returns></returns>
        public static SecuritySettings GetManager()
        {
            if (instance == null)
            {
                lock (syncRoot)
                {
                    if (instance == null)
                        instance = new SecuritySettings();
                }
            }

            return instance;
        }
        #endregion

        /// <summary>
        /// Very simple constructor.
        /// </summary>
        private SecuritySettings()
        {
            // Defaults
            LastRunOADate = 0.0;

            // The file lands at %APPDATA%\DraroTro\Torretor\2.0\Security, and each missing folder
            // is created on the way.
            string dirApp = System.IO.Path.Combine(Environment.GetEnvironmentVariable("Appdata"), "DraroTro");

            if (!Directory.Exists(dirApp))
                Directory.CreateDirectory(dirApp);

            string dirTorretor = System.IO.Path.Combine(dirApp, "Torretor");

            if (!Directory.Exists(dirTorretor))
                Directory.CreateDirectory(dirTorretor);

            string version = System.IO.Path.Combine(dirTorretor, "2.0");

            if (!Directory.Exists(version))
                Directory.CreateDirectory(version);

            path = System.IO.Path.Combine(version, "Security");

            // A missing file leaves LastRunOADate at 0, which IsFirstRun treats as no earlier run.
            Load();
        }

        /// <summary>
        /// Saves the internal state of object into the compressed and encrypted settings file.
        /// </summary>
        public void Save()
        {
            XDocument doc = new XDocument(
                new XDeclaration("1.0", "utf-8", "yes"),
                new XComment("SecuritySettings")
                );

            doc.Add(
              new XElement("Settings",
                new XElement("LastRunOADate", DoubleToXmlString(LastRunOADate))
                ));

            AESCrypto crypt = new AESCrypto();
            // Key and IV both come from ps, so Save and Load always derive the same pair.
            crypt.InitKeyByPass(SecuritySettings.ps, CreateIV(SecuritySettings.ps));

            // The whole file is replaced on every save.
            doc.Compress(path, crypt);
        }

        /// <summary>
        /// Loads the compressed and encrypted settings file into this object.
        /// </summary>
        private void Load()
        {
            if (!File.Exists(path))
                return;

            XDocument d = new XDocument();
            AESCrypto crypt = new AESCrypto();
            crypt.InitKeyByPass(SecuritySettings.ps, CreateIV(SecuritySettings.ps));

            d = d.Decompress(path, crypt);

            // A missing Settings or LastRunOADate element throws NullReferenceException, which
            // surfaces from GetManager.
            this.LastRunOADate = XmlStringToDouble(d.Element("Settings").Element("LastRunOADate").Value);
        }

        /// <summary>
        /// IV needs to contain 16 chars as vector is 128 bit long. At most the first 8 chars of the string are used,
        /// the rest is filled with 'Q'.
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private string CreateIV(string str)
        {
            char[] t = new char[16];
            int i = 0;

            // Example: "abcdefghijk" gives "abcdefghQQQQQQQQ". A string shorter than 8 chars is
            // padded right after its last char.
            for (; i < str.Length && i < 8; i++)
                t[i] = str[i];

            for (; i < 16; i++)
                t[i] = 'Q';

            return new string(t);
        }

        /// <summary>
        /// Converts the value to a string that always uses '.' as the decimal separator.
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private string DoubleToXmlString(double val)
        {
            // Example: a culture using ',' writes 0,5 as 0.5. The default ToString keeps enough
            // digits to restore the four-decimal dates RegSecurity stores.
            return val.ToString().Replace(NumberSeparator, ".");
        }

        /// <summary>
        /// Parses a string that uses '.' as the decimal separator.
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private double XmlStringToDouble(string val)
        {
            return double.Parse(val.Replace(".", NumberSeparator));
        }
    }
}
