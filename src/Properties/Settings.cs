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

        /// <summary>0 lays the screens out right to left with their control box.</summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int STYLE2
        {
            get { return ((int)(this["STYLE2"])); }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point frm_box_location
        {
            get { return ((global::System.Drawing.Point)(this["frm_box_location"])); }
            set { this["frm_box_location"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("800, 600")]
        public global::System.Drawing.Size frm_box_size
        {
            get { return ((global::System.Drawing.Size)(this["frm_box_size"])); }
            set { this["frm_box_size"] = value; }
        }
    }
}
