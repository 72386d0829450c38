/*
 * Read-only result of a security check: pass flag, violation flag, user message, days left and
 * license mode, all fixed at construction.
 */
namespace DraroTro.Security
{
    using System;

    public class SecurityResults
    {
        /// <summary>
        /// Parameters map one-to-one onto the five properties in the same order; no checks are
        /// made, so Message may be null.
        /// </summary>
        public SecurityResults(bool _PASSED, bool _SecurityViolationDetected, string _Message, int _LicenseDaysLeft, LicenseMode _Mode)
        {
            PASSED = _PASSED;
            SecurityViolationDetected = _SecurityViolationDetected;
            Message = _Message;
            LicenseDaysLeft = _LicenseDaysLeft;
            Mode = _Mode;
        }

        public bool PASSED { get; private set; }

        public bool SecurityViolationDetected { get; private set; }

        /// <summary>
        /// String that set reason for invalidating checking security
        /// </summary>
        public string Message { get; private set; }

        public int LicenseDaysLeft { get; private set; }

        public LicenseMode Mode { get; private set; }
    }
}
