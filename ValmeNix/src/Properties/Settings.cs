using System.Configuration;

namespace ValmeNix.Properties
{
    /// <summary>
    /// Ustawienia użytkownika programu
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>
        /// Ocena cechy nieruchomości wycenianej od razu we wszystkich transakcjach (metoda PRC)
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool FastMarks
        {
            get { return (bool)this["FastMarks"]; }
            set { this["FastMarks"] = value; }
        }

        /// <summary>
        /// Pokazywanie podpowiedzi
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool ShowHints
        {
            get { return (bool)this["ShowHints"]; }
            set { this["ShowHints"] = value; }
        }
    }
}
