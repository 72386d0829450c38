namespace DraroTro.Security.Cryptography
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Xml.Linq;
    using System.IO;
    using System.Security.Cryptography;

    /// <summary>
    /// AES encription also caled Rijndael encryption. Provides a message exchange with a size of 128,192 or 256 blocks and 128,192 or 256 key.
    /// </summary>
    public class AESCrypto : CryptoBase
    {
        /// <summary>
        /// Each instance holds its own key and IV. The constructor fills them randomly, so an
        /// instance can be used before InitKeyByPass or LoadKeys.
        /// </summary>
        protected RijndaelManaged provider = new RijndaelManaged();

        /// <summary>
        /// Default constructor
        /// </summary>
        public AESCrypto()
        {
            provider.GenerateIV();
            provider.GenerateKey();
        }

        /// <summary>
        /// Creates a AES key and IV from a given strings and SaltInit char for filling the blank spaces.
        /// </summary>
        /// <param name="Key">Key</param>
        /// <param name="IV">IV</param>
        /// <param name="SaltInit">SaltInit char mask</param>
        public void InitKeyByPass(string Key, string IV, byte SaltInit = 64)
        {
            // These limits match the buffers below: 32 bytes make a 256-bit key and 16 bytes the
            // 128-bit IV. ASCII gives one byte per char, so the length in chars equals the length
            // in bytes.
            if (Key.Length > 32 || IV.Length > 16)
                throw new Exception("Niepoprawna długość haseł");

            byte[] bKey = new byte[32];
            byte[] bIV = new byte[16];

            // Unused tail positions keep the SaltInit byte, so short passwords still yield
            // full-length values. Example: Key "abc" gives 'a', 'b', 'c' followed by 29 bytes of
            // 64.
            for (int i = 0; i < bIV.Count(); i++)
                bIV[i] = SaltInit;

            for (int i = 0; i < bKey.Count(); i++)
                bKey[i] = SaltInit;

            // Now change it
            byte[] tmpKey, tmpIV;

            tmpKey = Encoding.ASCII.GetBytes(Key);
            tmpIV = Encoding.ASCII.GetBytes(IV);

            for (int i = 0; i < tmpIV.Count(); i++)
                bIV[i] = tmpIV[i];

            for (int i = 0; i < tmpKey.Count(); i++)
                bKey[i] = tmpKey[i];

            provider.Key = bKey;
            provider.IV = bIV;
        }

        /// <summary>
        /// Saves the key and IV as XML to a new file.
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="Private"></param>
        public override void SaveKeysToFile(string FileName, bool Private = false)
        {
            if (File.Exists(FileName))
                throw new Exception("Plik o takiej nazwie już istnieje");

            // The root here is AES alone, while SaveKeys wraps it in TorretorCryptography.
            // LoadKeys searches descendants for AES, so either form loads.
            XDocument doc = new XDocument(
                 new XElement("AES",
                     new XAttribute("IV", Convert.ToBase64String(provider.IV)),
                     new XAttribute("Key", Convert.ToBase64String(provider.Key))
                     ));

            doc.Save(FileName);
        }

        /// <summary>
        /// Returns the key and IV as XML in form of string.
        /// </summary>
        public override string SaveKeys(bool Private = false)
        {
            XDocument doc = new XDocument(
                 new XElement("TorretorCryptography",
                     new XElement("AES",
                     new XAttribute("IV", Convert.ToBase64String(provider.IV)),
                     new XAttribute("Key", Convert.ToBase64String(provider.Key))
                     )));

            return doc.ToString();
        }

        /// <summary>
        /// Not supported
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public override bool LoadKeysFromFile(string FileName)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Loads key and IV from fiven XML in form of string. Please, use <b>SaveKeys</b> for obtaining this string.
        /// </summary>
        /// <param name="KeyXml">XML code in form of string</param>
        /// <returns>True if keys are loaded successfully</returns>
        public override bool LoadKeys(string KeyXml)
        {
            try
            {
                // A missing AES element or attribute throws NullReferenceException, which the
                // catch turns into false, as it does bad Base64 or a wrong key size. A failure
                // after Key is set leaves the new key with the old IV.
                XElement enc = XDocument.Parse(KeyXml).Descendants("AES").FirstOrDefault();

                this.provider.Key = Convert.FromBase64String(enc.Attribute("Key").Value);
                this.provider.IV = Convert.FromBase64String(enc.Attribute("IV").Value);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Encryption procedure
        /// </summary>
        /// <param name="str">String to be encrypred</param>
        /// <returns>Encrypted string</returns>
        public override string Encrypt(string str)
        {
            // Empty input is rejected as well, with ArgumentNullException in both cases.
            if (str == null || str.Length <= 0)
                throw new ArgumentNullException("str");

            MemoryStream msEncrypt = null;
            CryptoStream csEncrypt = null;
            StreamWriter swEncrypt = null;

            try
            {
                var crypt = provider.CreateEncryptor(provider.Key, provider.IV);

                msEncrypt = new MemoryStream();
                csEncrypt = new CryptoStream(msEncrypt, crypt, CryptoStreamMode.Write);
                swEncrypt = new StreamWriter(csEncrypt);

                swEncrypt.Write(str);
            }
            finally
            {
                // Closing the writer first flushes it, so the CryptoStream writes the final padded
                // block. ToArray below still works on the closed MemoryStream.
                if (swEncrypt != null)
                    swEncrypt.Close();
                if (csEncrypt != null)
                    csEncrypt.Close();
                if (msEncrypt != null)
                    msEncrypt.Close();
            }

            // The result is Base64 of the cipher bytes, the form Decrypt expects.
            return Convert.ToBase64String(msEncrypt.ToArray());
        }

        /// <summary>
        /// Not supported
        /// </summary>
        /// <param name="buff"></param>
        /// <returns></returns>
        public override string Encrypt(byte[] buff)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Decryption procedure
        /// </summary>
        /// <param name="encrypted">String to be decrypted</param>
        /// <returns>Decrypted string</returns>
        public override string Decrypt(string encrypted)
        {
            if (encrypted == null || encrypted.Length <= 0)
                throw new ArgumentNullException("encrypted");

            MemoryStream msDecrypt = null;
            CryptoStream csDecrypt = null;
            StreamReader srDecrypt = null;

            try
            {
                // Decryption needs the same key and IV as encryption. A mismatch usually surfaces
                // as a CryptographicException while reading.
                var crypt = provider.CreateDecryptor(provider.Key, provider.IV);

                msDecrypt = new MemoryStream(Convert.FromBase64String(encrypted));
                csDecrypt = new CryptoStream(msDecrypt, crypt, CryptoStreamMode.Read);
                srDecrypt = new StreamReader(csDecrypt);

                // The text is read before the finally block closes the streams.
                return srDecrypt.ReadToEnd();
            }
            finally
            {
                if (srDecrypt != null)
                    srDecrypt.Close();
                if (csDecrypt != null)
                    csDecrypt.Close();
                if (msDecrypt != null)
                    msDecrypt.Close();
            }
        }

        /// <summary>
        /// Not supported
        /// </summary>
        /// <param name="encrypted"></param>
        /// <returns></returns>
        public override byte[] DecryptBytes(string encrypted)
        {
            throw new NotSupportedException();
        }
    }
}
