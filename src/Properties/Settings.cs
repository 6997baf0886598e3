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
    
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int STYLE2
        {
            get { return ((int)(this["STYLE2"])); }
            set { this["STYLE2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000, 550")]
        public global::System.Drawing.Size frm_medicin_size
        {
            get { return ((global::System.Drawing.Size)(this["frm_medicin_size"])); }
            set { this["frm_medicin_size"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5, 20")]
        public global::System.Drawing.Point frm_medicin_location
        {
            get { return ((global::System.Drawing.Point)(this["frm_medicin_location"])); }
            set { this["frm_medicin_location"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Medicin_view_type
        {
            get { return ((int)(this["Medicin_view_type"])); }
            set { this["Medicin_view_type"] = value; }
        }
    }
}
