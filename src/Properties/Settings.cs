namespace WatermarkPDFPro.Properties
{
    //
    // The user settings: Program.Main keeps the launcher's values here.
    //
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("")]
        public string AppTitleBar
        {
            get { return ((string)(this["AppTitleBar"])); }
            set { this["AppTitleBar"] = value; }
        }

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("")]
        public string sLanguage
        {
            get { return ((string)(this["sLanguage"])); }
            set { this["sLanguage"] = value; }
        }

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("")]
        public string AppVersion
        {
            get { return ((string)(this["AppVersion"])); }
            set { this["AppVersion"] = value; }
        }

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("")]
        public string s_Order_URL
        {
            get { return ((string)(this["s_Order_URL"])); }
            set { this["s_Order_URL"] = value; }
        }

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("")]
        public string appPath
        {
            get { return ((string)(this["appPath"])); }
            set { this["appPath"] = value; }
        }

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("True")]
        public bool TrialVersion
        {
            get { return ((bool)(this["TrialVersion"])); }
            set { this["TrialVersion"] = value; }
        }
    }
}
