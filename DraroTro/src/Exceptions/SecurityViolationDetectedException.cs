namespace DraroTro.Exceptions
{
    using System;
    using DraroTro.Localization;

    /// <summary>
    /// Exception raised when some violation in security is detect. Please also set error mesage to be raised.
    /// </summary>
    public class SecurityViolationDetectedException : Exception
    {
        /// <summary>
        /// SecurityManager wraps any failure during construction or checking in this exception.
        /// </summary>
        public SecurityViolationDetectedException(string message, Exception ex) : base(message, ex) { }
    }
}
