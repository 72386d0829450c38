using System;
using System.Xml.Linq;

namespace ValmeNix.Core.Saving
{
    /// <summary>
    /// Wersjonuje pliki qrm
    /// </summary>
    internal class FileVersioner
    {
        /// <summary>
        /// Wersja pliku QRM
        /// </summary>
        public static String FileVersion { get { return "1.0"; } }

        /// <summary>
        /// Zwraca dokument z wersją pliku projektu
        /// </summary>
        /// <returns>Dokument XDocument zawierający aktualną wersję pliku QRM</returns>
        internal static XDocument GetFileVersion()
        {
            // The root element must be named "FileVersion", because ValidateFileVersion looks only
            // at the root. Renaming it here means saved files can no longer be opened.
            XDocument doc = new XDocument(
                new XDeclaration("1.0", "utf-8", "yes"),
                new XComment("Wersja pliku QRM"),
                new XElement("FileVersion", FileVersioner.FileVersion)
            );

            return doc;
        }

        /// <summary>
        /// Sprawdza czy wersja pliku jest poprawna
        /// </summary>
        /// <param name="xdoc">Dokument xml zawierający informacje o wersji pliku</param>
        /// <returns>Tak jeżeli plik ma poprawną wersję, w przeciwnym razie nie</returns>
        internal static Boolean ValidateFileVersion(XDocument xdoc)
        {
            try
            {
                // XDocument.Element checks only the root element, so a version nested deeper is
                // not found. If the root is missing or has another name, the result is false.
                XElement fileVersion = xdoc.Element("FileVersion");
                if (fileVersion == null)
                {
                    return false;
                }

                // This is an exact ordinal string match. "1.0" passes, but "1.00" or " 1.0" fail,
                // so no other version of the file is accepted.
                return fileVersion.Value == FileVersioner.FileVersion;
            }
            catch
            {
                return false;
            }
        }
    }
}
