namespace Data_Filter_2.Properties
{
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public decimal ScaleX
        {
            get
            {
                return ((decimal)(this["ScaleX"]));
            }
            set
            {
                this["ScaleX"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public decimal ScaleY
        {
            get
            {
                return ((decimal)(this["ScaleY"]));
            }
            set
            {
                this["ScaleY"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal ShiftY
        {
            get
            {
                return ((decimal)(this["ShiftY"]));
            }
            set
            {
                this["ShiftY"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int Filter
        {
            get
            {
                return ((int)(this["Filter"]));
            }
            set
            {
                this["Filter"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Cursor
        {
            get
            {
                return ((bool)(this["Cursor"]));
            }
            set
            {
                this["Cursor"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DoubleSide
        {
            get
            {
                return ((bool)(this["DoubleSide"]));
            }
            set
            {
                this["DoubleSide"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MinMaxShow
        {
            get
            {
                return ((bool)(this["MinMaxShow"]));
            }
            set
            {
                this["MinMaxShow"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Line
        {
            get
            {
                return ((int)(this["Line"]));
            }
            set
            {
                this["Line"] = value;
            }
        }
    }
}
