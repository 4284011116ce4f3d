namespace Safeguard.Properties
{
    /// <summary>
    /// The application settings the catalog's table adapters read.
    /// </summary>
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings());

        public static Settings Default { get { return defaultInstance; } }

        /// <summary>
        /// Used only by an adapter that was given no connection; Catalog binds every adapter it
        /// hands out to its own connection.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Configuration.SpecialSetting(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValue("User Id=SAFEGUARD;Server=SAFEGUARD")]
        public string SafeguardDevelopment { get { return (string)this["SafeguardDevelopment"]; } }
    }
}
