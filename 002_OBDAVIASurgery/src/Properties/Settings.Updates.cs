using System.Configuration;

namespace OBDAVIA.Surgery.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Strona, której otwarcie sprawdza połączenie z Internetem przed sprawdzeniem aktualizacji.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("https://www.google.com")]
        public string InternetCheckAddress
        {
            get { return (string)this["InternetCheckAddress"]; }
        }
    }
}
