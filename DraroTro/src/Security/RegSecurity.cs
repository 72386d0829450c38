namespace DraroTro.Security
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// The class is using to handle the registry security object. It is interactively created and
    /// modified according to the current mode of the application.
    /// </summary>
    [Serializable()]
    internal class RegSecurity
    {
        #region Registry Values
        /// <summary>
        /// The application mode DEMO, NORMAL, EXPIRED
        /// </summary>
        internal LicenseMode LicMode { get; set; }

        /// <summary>
        /// Date of the first run of the application
        /// </summary>
        internal DateTime FirstRunDate { get; private set; }

        /// <summary>
        /// The number of days that licence is valid. This value depends on the application's mode.
        /// </summary>
        internal int LicenseDays { get; set; }

        /// <summary>
        /// If true, the application is locked permanently.
        /// </summary>
        internal bool ProgramLocked { get; private set; }
        #endregion

        /// <summary>
        /// The date of the expiration of the license. Calculated on the base of the number of licensed days and the date of the first run.
        /// </summary>
        internal DateTime ExpirationDate { get { return FirstRunDate.AddDays(LicenseDays + 1); } }

        /// <summary>
        /// A queue of the recently used dates by the application.
        /// </summary>
        private Queue<double> dates { get; set; }

        /// <summary>
        /// Default constructor creates a simplest security tool with registry key set for the first run of the application
        /// </summary>
        /// <param name="licenseDays">Default number of the days of licence</param>
        /// <param name="currentDate">Current DateTime</param>
        internal RegSecurity(int licenseDays, DateTime currentDate)
        {
            // Five is only the initial capacity. NotifyApplicationRun keeps the queue at no more
            // than five rounded OADate values.
            dates = new Queue<double>(5);
            // FirstRunDate is set only here. ExpirationDate adds LicenseDays + 1, so 30 days
            // expire 31 days after the first run.
            FirstRunDate = currentDate;
            LicMode = LicenseMode.DEMO;
            LicenseDays = licenseDays;
            ProgramLocked = false;
        }

        /// <summary>
        /// Check whether cheating technic has been used in this application and returns true if no any violation is detected.
        /// </summary>
        /// <param name="arg">Current system date</param>
        /// <returns>True if no violation is present</returns>
        internal bool CheckSystemDateTimeChanged(DateTime arg)
        {
            // Rounded as the queued dates are, so a run seconds after the last one is not taken for a turned-back date.
            double current = Math.Round(arg.ToOADate(), 4);

            // Any stored date later than now means the clock was set back. An empty queue passes
            // this loop, but Max below then throws InvalidOperationException.
            foreach (double d in dates)
                if (d > current)
                    return false;

            // Equality is exact. Both sides hold the same rounded value, one from the queue and
            // one passed through the settings file as text.
            return SecuritySettings.GetManager().LastRunOADate == dates.Max();
        }

        /// <summary>
        /// Calling this function lock the program and no change of the settings will bring the program into working mode.
        /// </summary>
        internal void LockProgram()
        {
            this.ProgramLocked = true;
        }

        /// <summary>
        /// This function will notify the object that a new run has been performed and the internal queue of dates must
        /// be modified to meet the date required.
        /// </summary>
        /// <param name="date">The date that will be added to a queue</param>
        internal void NotifyApplicationRun(DateTime date)
        {
            // The oldest date is dropped first so the queue never exceeds five entries.
            if (dates.Count == 5)
                dates.Dequeue();

            // Four decimals of an OADate day are about 8.6 seconds.
            double toQueue = Math.Round(date.ToOADate(), 4);

            dates.Enqueue(toQueue);
            SecuritySettings.GetManager().LastRunOADate = toQueue;
            // This writes the settings file only. The registry copy is written when the caller
            // runs WriteRegSecurity, and both are needed for the next date check to pass.
            SecuritySettings.GetManager().Save();
        }
    }
}
