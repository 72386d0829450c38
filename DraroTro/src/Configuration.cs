/*
 * Immutable inputs to SecurityManager: three strings forming its registry subkey path, the date
 * every check compares against, and the demo length in days.
 */
namespace DraroTro
{
    using System;

    public class Configuration
    {
        public Configuration(string _REG_MANUFACTURER, string _PRODUCT_NAME, string _PRODUCT_VERSION, DateTime _now, int _DemoDays)
        {
            REG_MANUFACTURER = _REG_MANUFACTURER;
            PRODUCT_NAME = _PRODUCT_NAME;
            PRODUCT_VERSION = _PRODUCT_VERSION;
            now = _now;
            DemoDays = _DemoDays;
        }

        public string REG_MANUFACTURER { get; private set; }

        public string PRODUCT_NAME { get; private set; }

        public string PRODUCT_VERSION { get; private set; }

        public DateTime now { get; private set; }

        /// <summary>
        /// Becomes LicenseDays on first run; expiry is FirstRunDate plus this plus one day.
        /// </summary>
        public int DemoDays { get; private set; }
    }
}
