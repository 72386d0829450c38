namespace DraroTro.Security.Cryptography
{
    using System;
    using System.Linq;

    /// <summary>
    /// Abstract class for handling crypsing operations.
    /// </summary>
    public abstract class CryptoBase
    {
        /// <summary>
        /// Saves the keys to a file
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="Private"></param>
        public abstract void SaveKeysToFile(string FileName, bool Private = false);

        /// <summary>
        /// Returns the keys in form of string
        /// </summary>
        /// <param name="Private"></param>
        /// <returns></returns>
        public abstract string SaveKeys(bool Private = false);

        /// <summary>
        /// Loads the keys from a file
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public abstract bool LoadKeysFromFile(string FileName);

        /// <summary>
        /// Loads the keys from a string
        /// </summary>
        /// <param name="KeyXml"></param>
        /// <returns></returns>
        public abstract bool LoadKeys(string KeyXml);

        /// <summary>
        /// Encryption method
        /// </summary>
        /// <param name="str">String to be encrypted</param>
        /// <returns>Encrypted string</returns>
        public abstract string Encrypt(string str);

        /// <summary>
        /// Encryption method for bytes
        /// </summary>
        /// <param name="buff"></param>
        /// <returns></returns>
        public abstract string Encrypt(byte[] buff);

        /// <summary>
        /// Decryption method
        /// </summary>
        /// <param name="encrypted">String to be decrypted</param>
        /// <returns>Decrypted string</returns>
        public abstract string Decrypt(string encrypted);

        /// <summary>
        /// Decryption method returning bytes
        /// </summary>
        /// <param name="encrypted"></param>
        /// <returns></returns>
        public abstract byte[] DecryptBytes(string encrypted);
    }
}
