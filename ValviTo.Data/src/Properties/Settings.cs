namespace ValviTo.Data.Properties {
    using System.Configuration;

    /// <summary>
    /// Application settings of the data library; the program's configuration file may set them in
    /// its applicationSettings section, otherwise the default values below apply.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [ApplicationScopedSetting]
        [SpecialSetting(SpecialSetting.ConnectionString)]
        [DefaultSettingValue("Data Source=tcp:localhost,1433;Initial Catalog=ValviTo;User ID=ValviTo;Password=ValviTo")]
        public string ConnectionString
        {
            get { return (string)this["ConnectionString"]; }
        }
    }
}
