/*
 * Tests the licence check and the AES and compressed-XML helpers of the security library. The
 * licence check is run repeatedly with a chosen clock, walking a trial from its first run through
 * expiry and a turned-back date. It is also run once without the registry key it expects. Each
 * test gets its own temporary folder, and Dispose removes both that folder and the registry tree
 * written under the current user.
 */
using System;
using System.IO;
using System.Xml.Linq;
using DraroTro;
using DraroTro.Exceptions;
using DraroTro.Security;
using DraroTro.Security.Cryptography;
using Microsoft.Win32;
using Xunit;

namespace Torretor.Tests
{
    /// <summary>
    /// xUnit creates a new instance for each test and calls Dispose after it, so each test starts
    /// with a new folder and no registry tree.
    /// </summary>
    public class SecurityTests : IDisposable
    {
        private const string Key = @"SOFTWARE\ElteBex\Torretor\2.0";
        private readonly string dir = TestEnvironment.NewFolder();

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\ElteBex", false);
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// The current time goes in through Configuration, so each call acts as a separate program
        /// start at that moment.
        /// </summary>
        private static bool Check(DateTime now, out int days, out LicenseMode mode, out string message)
        {
            return new SecurityManager(new Configuration("ElteBex", "Torretor", "2.0", now, 30))
                .CheckSecurity(out days, out mode, out message);
        }

        [Fact]
        public void LicenceCheckFollowsTheTrialFromTheFirstRunToItsEnd()
        {
            // The empty key must exist before the first check; without it the check throws, as the
            // next test shows.
            Registry.CurrentUser.CreateSubKey(Key).Dispose();
            DateTime first = new DateTime(2026, 3, 1, 10, 0, 0);

            Assert.True(Check(first, out int days, out LicenseMode mode, out string message));
            Assert.Equal(LicenseMode.DEMO, mode);
            Assert.Equal(30, days);
            Assert.Equal("Pierwsze uruchomienie programu", message);

            // A run a second later is no turned-back date, though the first one is stored rounded.
            Assert.True(Check(first.AddSeconds(1), out days, out mode, out message));
            Assert.Equal(LicenseMode.DEMO, mode);

            // Ten days on, 21 days are reported, and the message changes from the first-run text
            // to the active-demo one.
            Assert.True(Check(first.AddDays(10), out days, out mode, out message));
            Assert.Equal(LicenseMode.DEMO, mode);
            Assert.Equal(21, days);
            Assert.Equal("Aktywowana wersja demo", message);

            // Past the trial the check fails and reports -1 days.
            Assert.False(Check(first.AddDays(40), out days, out mode, out message));
            Assert.Equal(-1, days);
            Assert.Equal("Licencja demo programu wygasła", message);

            // Day 5 is earlier than the day-40 run, so the clock counts as turned back and the
            // mode becomes EXPIRED.
            Assert.False(Check(first.AddDays(5), out days, out mode, out message));
            Assert.Equal(LicenseMode.EXPIRED, mode);
            Assert.StartsWith("Wykryto operację cofnięcia daty systemowej. Program zostanie zablokowany.", message);

            // Once locked, a later run is refused as locked.
            Assert.False(Check(first.AddDays(41), out days, out mode, out message));
            Assert.Equal(LicenseMode.EXPIRED, mode);
            Assert.StartsWith("Wykryto operację cofnięcia daty systemowej. Program został zablokowany.", message);
        }

        [Fact]
        public void LicenceCheckWithoutTheInstallersKeyIsAViolation()
        {
            Registry.CurrentUser.DeleteSubKeyTree(Key, false);
            // With the key deleted, the check throws instead of returning false.
            Assert.Throws<SecurityViolationDetectedException>(() => Check(DateTime.Now, out _, out _, out _));
        }

        [Fact]
        public void AesEncryptsAndDecryptsWithAKeyFromAPassword()
        {
            AESCrypto crypt = new AESCrypto();
            // The key comes from the two strings, so this instance decrypts what it encrypted.
            crypt.InitKeyByPass("hasło", "wektor");

            string encrypted = crypt.Encrypt("Zażółć gęślą jaźń");

            Assert.NotEqual("Zażółć gęślą jaźń", encrypted);
            Assert.Equal("Zażółć gęślą jaźń", crypt.Decrypt(encrypted));
            // An empty plain text is refused with ArgumentNullException instead of being
            // encrypted.
            Assert.Throws<ArgumentNullException>(() => crypt.Encrypt(""));
        }

        [Fact]
        public void SavedRandomKeysDecryptInAnotherAes()
        {
            // No password is given here; SaveKeys exports this instance's keys, and LoadKeys must
            // accept them in a second instance that then decrypts the text.
            AESCrypto first = new AESCrypto();
            string encrypted = first.Encrypt("Zażółć gęślą jaźń");
            AESCrypto second = new AESCrypto();

            Assert.True(second.LoadKeys(first.SaveKeys()));
            Assert.Equal("Zażółć gęślą jaźń", second.Decrypt(encrypted));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void CompressedXmlComesBack(bool encrypted)
        {
            // Both a null crypt and a password-keyed one must give back the same document.
            AESCrypto crypt = null;
            if (encrypted)
            {
                crypt = new AESCrypto();
                crypt.InitKeyByPass("hasło", "wektor");
            }
            XDocument doc = new XDocument(new XElement("Settings", new XElement("LastRunOADate", "1.5")));
            string path = Path.Combine(dir, "doc");

            doc.Compress(path, crypt);

            // Decompress is called on an empty document and returns what it read; comparing
            // ToString checks the whole XML text.
            Assert.Equal(doc.ToString(), new XDocument().Decompress(path, crypt).ToString());
        }
    }
}
