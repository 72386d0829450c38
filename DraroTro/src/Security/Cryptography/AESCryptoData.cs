/*
 * Holds an AES key and IV as two byte arrays in declared field order.
 */
namespace DraroTro.Security.Cryptography
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// AES encryption parameters.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct AESCryptoData
    {
        public byte[] key;
        public byte[] IV;
    }
}
