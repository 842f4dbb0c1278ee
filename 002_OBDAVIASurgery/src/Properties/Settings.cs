using System.Configuration;

namespace OBDAVIA.Surgery.Properties
{
    /// <summary>
    /// Ustawienia aplikacji (sekcja applicationSettings w App.config).
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Adres pliku z opisem aktualizacji; pusty = bez sprawdzania aktualizacji.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        public string InnoUpdate
        {
            get { return (string)this["InnoUpdate"]; }
        }
    }
}
