namespace Ixbeto.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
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

        /// <summary>
        /// The unit system: 0 is the Metric row of the Unit table, 1 the Imperial row.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Unit
        {
            get
            {
                return ((int)(this["Unit"]));
            }
            set
            {
                this["Unit"] = value;
            }
        }

        /// <summary>
        /// Set to 1 by the Cores dialog after a change, so the main form reloads its core list.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Core
        {
            get
            {
                return ((int)(this["Core"]));
            }
            set
            {
                this["Core"] = value;
            }
        }
    }
}
