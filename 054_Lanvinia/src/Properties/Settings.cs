namespace Lanvinia.Properties
{
    /// <summary>
    /// The plug-in's settings. StoreUrl is the address of the store's web application; the host's
    /// configuration may set it, and it points at this machine unless set.
    /// </summary>
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8642")]
        public string StoreUrl
        {
            get { return ((string)(this["StoreUrl"])); }
            set { this["StoreUrl"] = value; }
        }
    }
}
