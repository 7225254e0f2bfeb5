namespace HouseHeatingTerminal.Properties
{
    /// <summary>
    /// User-scoped settings, kept per user by the settings provider and written by Save().
    /// </summary>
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
        [global::System.Configuration.DefaultSettingValueAttribute("0x01")]
        public string terminalAddress
        {
            get
            {
                return ((string)(this["terminalAddress"]));
            }
            set
            {
                this["terminalAddress"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0x02")]
        public string localAddress
        {
            get
            {
                return ((string)(this["localAddress"]));
            }
            set
            {
                this["localAddress"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SerialPort
        {
            get
            {
                return ((string)(this["SerialPort"]));
            }
            set
            {
                this["SerialPort"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BaudRate
        {
            get
            {
                return ((string)(this["BaudRate"]));
            }
            set
            {
                this["BaudRate"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public ushort refreshInterval
        {
            get
            {
                return ((ushort)(this["refreshInterval"]));
            }
            set
            {
                this["refreshInterval"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000")]
        public uint timeoutInterval
        {
            get
            {
                return ((uint)(this["timeoutInterval"]));
            }
            set
            {
                this["timeoutInterval"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int windowPosX
        {
            get
            {
                return ((int)(this["windowPosX"]));
            }
            set
            {
                this["windowPosX"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int windowPosY
        {
            get
            {
                return ((int)(this["windowPosY"]));
            }
            set
            {
                this["windowPosY"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("HeatingLog.log")]
        public string logPath
        {
            get
            {
                return ((string)(this["logPath"]));
            }
            set
            {
                this["logPath"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool firstRun
        {
            get
            {
                return ((bool)(this["firstRun"]));
            }
            set
            {
                this["firstRun"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool autoConnect
        {
            get
            {
                return ((bool)(this["autoConnect"]));
            }
            set
            {
                this["autoConnect"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool updTimeAtConn
        {
            get
            {
                return ((bool)(this["updTimeAtConn"]));
            }
            set
            {
                this["updTimeAtConn"] = value;
            }
        }
    }
}
