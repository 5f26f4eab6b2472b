namespace Giv.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1, 115, 199")]
        public global::System.Drawing.Color ThemeColor
        {
            get { return ((global::System.Drawing.Color)(this["ThemeColor"])); }
            set { this["ThemeColor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("204, 204, 204")]
        public global::System.Drawing.Color ImageBackColor
        {
            get { return ((global::System.Drawing.Color)(this["ImageBackColor"])); }
            set { this["ImageBackColor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public global::System.Boolean RememberSize
        {
            get { return ((global::System.Boolean)(this["RememberSize"])); }
            set { this["RememberSize"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public global::System.Boolean FullScreenMode
        {
            get { return ((global::System.Boolean)(this["FullScreenMode"])); }
            set { this["FullScreenMode"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public global::System.Boolean ShowImages
        {
            get { return ((global::System.Boolean)(this["ShowImages"])); }
            set { this["ShowImages"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public global::System.Boolean AutoUpdate
        {
            get { return ((global::System.Boolean)(this["AutoUpdate"])); }
            set { this["AutoUpdate"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("388, 204")]
        public global::System.Drawing.Size FormSize
        {
            get { return ((global::System.Drawing.Size)(this["FormSize"])); }
            set { this["FormSize"] = value; }
        }
    }
}
