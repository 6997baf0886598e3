namespace ELDEREN.Properties
{
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("server=127.0.0.1;port=3307;database=elderen;user id=elderen;password=elderen;SslMode=None;CharSet=utf8mb4")]
        public string ConnectionString
        {
            get { return ((string)(this["ConnectionString"])); }
        }
    }
}
