/*
 * Exposes the program's configuration through ApplicationSettingsBase, with one shared instance in
 * Default and typed properties that index the base class by a key equal to their own name.
 * Application-scoped entries, such as the connection string, the accounts-tree node names and the
 * user kind, have no setter and come from the configuration file or their defaults. User-scoped
 * entries, such as window sizes and locations and two integers, have setters, and a set value
 * lasts beyond the session only once Save is called on Default. Each default string is converted
 * to the property's type when no stored value exists.
 */
namespace ELDEREN.Properties
{
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single instance so that access through Default is synchronized
        /// across threads.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// The database connection string. Being application-scoped, it can be changed only in the
        /// configuration file, and this default applies when the file has no entry.
        /// </summary>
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
            // The cast unboxes the stored value; it holds because the provider converts each value
            // to the property's declared type.
            get { return ((int)(this["STYLE2"])); }
            set { this["STYLE2"] = value; }
        }

        /// <summary>
        /// The default string goes through Size's type converter, so "1000, 550" gives width 1000
        /// and height 550.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000, 550")]
        public global::System.Drawing.Size frm_medicin_size
        {
            get { return ((global::System.Drawing.Size)(this["frm_medicin_size"])); }
            set { this["frm_medicin_size"] = value; }
        }

        /// <summary>
        /// In the same way, "5, 20" becomes a Point with X 5 and Y 20.
        /// </summary>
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

        // The accounts tree: each node's function name (checked in the user's privileges) and its
        // node name, whose third '#'-part is the kind of account (factory.ty, see db/schema.sql).
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("accounts#commercial#1")]
        public string everyCata
        {
            // Split on '#', "accounts#commercial#1" gives the parts accounts, commercial and 1, so
            // this node stands for accounts of kind 1.
            get { return ((string)(this["everyCata"])); }
        }

        /// <summary>
        /// everyCataQ is the function name paired with the node name in everyCataFlg, whose third
        /// part, 5, is its kind of account.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("every_cata_q")]
        public string everyCataQ
        {
            get { return ((string)(this["everyCataQ"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("accounts#quantities#5")]
        public string everyCataFlg
        {
            get { return ((string)(this["everyCataFlg"])); }
        }

        /// <summary>
        /// everyCash pairs with everyCashFLG, whose node is kind 6. The entries below follow the
        /// same pattern: a function name, then its node name.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("every_cash")]
        public string everyCash
        {
            get { return ((string)(this["everyCash"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("accounts#cash#6")]
        public string everyCashFLG
        {
            get { return ((string)(this["everyCashFLG"])); }
        }

        /// <summary>
        /// Sccount's node is everySCashFLG, of kind 7.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("s_account")]
        public string Sccount
        {
            get { return ((string)(this["Sccount"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("accounts#s_cash#7")]
        public string everySCashFLG
        {
            get { return ((string)(this["everySCashFLG"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("all_capital")]
        public string allCapital
        {
            get { return ((string)(this["allCapital"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("accounts#capital#3")]
        public string allCapitalFLG
        {
            get { return ((string)(this["allCapitalFLG"])); }
        }

        /// <summary>
        /// allincome pairs with the node of kind 8, and allincomeincome with the node of kind 9.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("all_income")]
        public string allincome
        {
            get { return ((string)(this["allincome"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("accounts#expenses#8")]
        public string allincomeFLG
        {
            get { return ((string)(this["allincomeFLG"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("all_income_income")]
        public string allincomeincome
        {
            get { return ((string)(this["allincomeincome"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("accounts#revenues#9")]
        public string allincomeincomeFLG
        {
            get { return ((string)(this["allincomeincomeFLG"])); }
        }

        /// <summary>
        /// everyNote pairs with everyNoteFlg (kind 4), and everyReciept with everyRecieptFlg (kind
        /// 2).
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("every_note")]
        public string everyNote
        {
            get { return ((string)(this["everyNote"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("accounts#notes#4")]
        public string everyNoteFlg
        {
            get { return ((string)(this["everyNoteFlg"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("every_reciept")]
        public string everyReciept
        {
            get { return ((string)(this["everyReciept"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("accounts#reciepts#2")]
        public string everyRecieptFlg
        {
            get { return ((string)(this["everyRecieptFlg"])); }
        }

        /// <summary>The kind of the signed-in user: -9 passes every privilege test, 1 is an administrator.</summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int var_user_type
        {
            // Having no setter, the user kind can be changed only through configuration, not from
            // code through Default.
            get { return ((int)(this["var_user_type"])); }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000, 580")]
        public global::System.Drawing.Size frm_account_view_size
        {
            get { return ((global::System.Drawing.Size)(this["frm_account_view_size"])); }
            set { this["frm_account_view_size"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point frm_account_view_location
        {
            get { return ((global::System.Drawing.Point)(this["frm_account_view_location"])); }
            set { this["frm_account_view_location"] = value; }
        }

        /// <summary>
        /// frm_box_location comes before frm_box_size here, unlike the account-view pair; the order
        /// does not matter, since each property is looked up by its own key.
        /// </summary>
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
