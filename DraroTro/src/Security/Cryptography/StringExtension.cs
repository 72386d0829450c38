namespace DraroTro.Security.Cryptography
{
    using System;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// The class that provides extension method on string, by the way it is not a string, worth a look
    /// </summary>
    public static class StringExtension
    {
        /// <summary>
        /// Calculate the Base64 value of the string
        /// </summary>
        /// <param name="str"></param>
        /// <returns>Base64 value of the string</returns>
        public static string ToBase64(this string str)
        {
            // ASCII turns any non-ASCII char into '?', so ToBase64 followed by FromBase64 returns
            // the original only for ASCII text.
            return Convert.ToBase64String(ASCIIEncoding.ASCII.GetBytes(str));
        }

        /// <summary>
        /// Returns the real value of the source string assuming that the source string is in the Base64 encoding.
        /// </summary>
        /// <param name="str"></param>
        /// <returns>Decoded string from Base64 encoding</returns>
        public static string FromBase64(this string str)
        {
            return ASCIIEncoding.ASCII.GetString(Convert.FromBase64String(str));
        }

        /// <summary>
        /// If string evaluates to null reference, then empty string is returned.
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string ReturnEmptyIfNull(this string str)
        {
            // An empty string also maps to String.Empty, so the result equals the input except for
            // null.
            return String.IsNullOrEmpty(str) ? String.Empty : str;
        }
    }
}
