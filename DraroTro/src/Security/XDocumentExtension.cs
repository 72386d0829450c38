namespace DraroTro.Security
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using System.Text;
    using System.Xml.Linq;
    using DraroTro.Security.Cryptography;

    /// <summary>
    /// The static extension class used to performe some basic operations like compressing, decompressing
    /// and crypting for XDocument class object. This class will encrypt/decrypt data using crypter object
    /// that implements the CryptoBase abstract class.
    /// </summary>
    public static class XDocumentExtension
    {
        /// <summary>
        /// The function compress XDocument to the specified file. The data will be crypted before calling
        /// writing.
        /// </summary>
        /// <param name="xml">The XDocument object to be compressed</param>
        /// <param name="FileOutput">The file path</param>
        /// <param name="crypt">The heir from CryptoBase that cures the data</param>
        public static void Compress(this XDocument xml, string FileOutput, CryptoBase crypt)
        {
            try
            {
                // File.Create truncates any existing file. The GZip stream is disposed before the
                // file, which writes the gzip trailer.
                using (FileStream fOut = File.Create(FileOutput))
                using (var comp = new GZipStream(fOut, CompressionMode.Compress))
                {
                    string ds = String.Empty;
                    // The text is encrypted before compression, so with a crypter the file holds
                    // gzip of the crypter's output encoded as UTF-8.
                    ds = crypt != null ? crypt.Encrypt(xml.ToStringWithDeclaration()) : xml.ToStringWithDeclaration();
                    // 16384 is only the copy buffer size and does not limit the data.
                    new MemoryStream(Encoding.UTF8.GetBytes(ds)).CopyTo(comp, 16384);
                }
            }
            catch (Exception ex)
            {
                // Do nothing. Just guarantee that FileStream will be properly closed.
                throw ex;
            }
        }

        /// <summary>
        /// The function compress XDocument to the specified file. No encryption will be applied.
        /// </summary>
        /// <param name="xml">The XDocument object to be compressed</param>
        /// <param name="FileOutput">The file path</param>
        public static void Compress(this XDocument xml, string FileOutput)
        {
            Compress(xml, FileOutput, null);
        }

        /// <summary>
        /// The function loads XDocument from compressed file. The crypter object that implements CryptoBase
        /// is being used as a decription tool before XDocument is returned.
        /// </summary>
        /// <param name="xdoc">The reference to XDocument object</param>
        /// <param name="FileInput">The path to the compressed file</param>
        /// <param name="crypt">The heir from CryptoBase that decures the data</param>
        /// <returns></returns>
        public static XDocument Decompress(this XDocument xdoc, string FileInput, CryptoBase crypt)
        {
            try
            {
                using (var tmp = new MemoryStream())
                using (var decomp = new GZipStream(new FileStream(FileInput, FileMode.Open), CompressionMode.Decompress))
                {
                    // The whole file is decompressed into memory before it is decrypted or parsed.
                    decomp.CopyTo(tmp);

                    // This must match the UTF-8 used by Compress.
                    string ds = Encoding.UTF8.GetString(tmp.ToArray());

                    if(crypt != null)
                    {
                        // The decrypted text must be the XML that ToStringWithDeclaration
                        // produced.
                        ds = crypt.Decrypt(ds);
                    }

                    // This replaces only the local xdoc, so callers must use the returned
                    // document.
                    xdoc = XDocument.Parse(ds);
                }
                return xdoc;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The function loads XDocument from compressed file. No decryption is made.
        /// </summary>
        /// <param name="xdoc">The reference to XDocument object</param>
        /// <param name="FileInput">The path to the compressed file</param>
        /// <returns></returns>
        public static XDocument Decompress(this XDocument xdoc, string FileInput)
        {
            return Decompress(xdoc, FileInput, null);
        }

        /// <summary>
        /// Returns the XML declaration and content of the loaded XDocument
        /// </summary>
        /// <param name="doc">The XDocument object that will be inspected</param>
        /// <returns></returns>
        public static string ToStringWithDeclaration(this XDocument doc)
        {
            if (doc == null)
            {
                throw new ArgumentNullException("doc");
            }

            StringBuilder sb = new StringBuilder();

            using (TextWriter sw = new StringWriter(sb))
            {
                // StringWriter reports UTF-16, so the written declaration says utf-16 even when
                // the document declared utf-8.
                doc.Save(sw);
            }

            return sb.ToString();
        }
    }
}
