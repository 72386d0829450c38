using System;
using System.IO;
using ValmeNix.Core.DataModel.CalcModel.KCS;
using ValmeNix.Core.DataModel.CalcModel.PRC;
using System.Globalization;

namespace ValmeNix.Core.Saving
{
    /// <summary>
    /// Klasa bazowa dla klas który zajmują ze ziperowaniem i analizą projektów wyceny zapisywanych w spakowane formaty ValmeNix
    /// </summary>
    public class ZiperBase
    {
        /// <summary>
        /// Separator dla zapisu i odczytu wartosci dziesietnych z widoku wyszczegolnionego jako wyrazenie regularne
        /// </summary>
        private readonly string NumberSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        internal ZiperBase()
        { }

        /// <summary>
        /// Metoda konwertująca z typu double na string
        /// </summary>
        /// <param name="val">wejściowa wartość double</param>
        /// <returns>zwraca stringa z konwersją nowego znaku dziesiętnego</returns>
        internal string DoubleToXmlString(double val)
        {
            // The value is formatted in the current culture and its separator is then swapped for
            // ".". With ",", 1234.5 gives "1234,5" and then "1234.5". XmlStringToDouble reverses
            // this.
            return val.ToString().Replace(NumberSeparator, ".");
        }

        /// <summary>
        /// Metoda konwertująca string na double
        /// </summary>
        /// <param name="val">wejściowa wartość string</param>
        /// <returns>zwraca double z zkonwertowaniem oryginalnego znaku dziesiętenego wystąpienia podanej wartości</returns>
        internal double XmlStringToDouble(string val)
        {
            return double.Parse(val.Replace(".", NumberSeparator));
        }

        /// <summary>
        /// Metoda konwertująca z typu string na enum KCS_CParamSource
        /// </summary>
        /// <param name="val">wejściowa string</param>
        /// <returns>zwraca enum KCS_CParamSource</returns>
        internal KCS_CParamSource StringToKCS_CParamSource(string val)
        {
            // Matching is exact and case-sensitive. Any other text, including null, falls back to
            // FROM_TABLE.
            if (val == KCS_CParamSource.FROM_TABLE.ToString())
                return KCS_CParamSource.FROM_TABLE;
            if (val == KCS_CParamSource.MANUAL.ToString())
                return KCS_CParamSource.MANUAL;
            return KCS_CParamSource.FROM_TABLE;
        }

        /// <summary>
        /// Metoda konwertująca z typu string na enum PRC_CParamSource
        /// </summary>
        /// <param name="val">wejściowa string</param>
        /// <returns>zwraca enum PRC_CParamSource</returns>
        internal PRC_CParamSource StringToPRC_CParamSource(string val)
        {
            // Any other text, including null, falls back to FROM_SELECTED_TRANSACTIONS.
            if (val == PRC_CParamSource.FROM_SELECTED_TRANSACTIONS.ToString())
                return PRC_CParamSource.FROM_SELECTED_TRANSACTIONS;
            if (val == PRC_CParamSource.FROM_TABLE.ToString())
                return PRC_CParamSource.FROM_TABLE;
            if (val == PRC_CParamSource.MANUAL.ToString())
                return PRC_CParamSource.MANUAL;
            return PRC_CParamSource.FROM_SELECTED_TRANSACTIONS;
        }

        /// <summary>
        /// Metoda zwracajaca sciezke wpisu archiwum w folderze docelowym; wpis spoza tego folderu
        /// rzuca IOException
        /// </summary>
        internal string GetEntryPath(string targetPath, string entryName)
        {
            string entryPath = Path.Combine(targetPath, entryName);
            // The separator is appended so that a sibling folder such as "proj2", next to a target
            // "proj", fails the prefix test. Names with ".." or a rooted path that resolve
            // elsewhere are rejected, and so is an entry that resolves to the folder itself.
            if (!Path.GetFullPath(entryPath).StartsWith(Path.GetFullPath(targetPath) + Path.DirectorySeparatorChar))
                throw new IOException("Entry outside the project folder: " + entryName);
            return entryPath;
        }

        /// <summary>
        /// Metoda sluzaca do usuniecia folderu z plikami wszystki i jego zawartosci
        /// </summary>
        /// <param name="dirPath"></param>
        internal void RemoveDirectory(string dirPath)
        {
            Logging.Logger.GetLogger().Debug("ZiperBase Removing directory " + dirPath);
            DirectoryInfo info = new DirectoryInfo(dirPath);
            // Files are deleted first and subfolders recursively, so the final non-recursive
            // Directory.Delete finds the folder empty; it throws if anything remains. No exception
            // is caught here.
            FileInfo[] files = info.GetFiles();
            for (int i = 0; i < files.Length; i++)
            {
                files[i].Delete();
            }
            DirectoryInfo[] dirs = info.GetDirectories();
            for (int i = 0; i < dirs.Length; i++)
            {
                dirs[i].Delete(true);
            }
            Directory.Delete(dirPath);
        }
    }
}
