namespace DradaDor.Models.Enums.Device
{
    /// <summary>
    /// Mobile is 0 and is the default source.
    /// </summary>
    public enum AddDeviceSource
    {
        Mobile = 0,

        Web,

        // Names the callers use: the device is added from the app on the phone, at the first log
        // in or from the settings.
        Settings = Mobile,

        FirstLogin = Mobile
    }

    /// <summary>
    /// ActionNfcPaymentSettings is 0. The others follow in order, ending with
    /// ActionApplicationDetailsSettings = 4.
    /// </summary>
    public enum ProviderSettingsStatus : int
    {
        /// <summary>
        /// Open NFC payment settings.
        /// </summary>
        ActionNfcPaymentSettings = 0,

        /// <summary>
        /// Open security settings.
        /// </summary>
        ActionSecuritySettings,

        /// <summary>
        /// Open NFC settings.
        /// </summary>
        ActionNfcSettings,

        /// <summary>
        /// Open settings.
        /// </summary>
        ActionSettings,

        ActionApplicationDetailsSettings,

        // Names the callers use.
        BiometricsSettingsNotDefined = NoValidatorRegistered,

        NfcSettingsNotDefined = DisabledNfcPayment,

        NfcSettingsNotEnabled = DisabledNfcSettings,

        AppSettingsSettings = AppInfo,

        Nfc = 9,

        NfcSettings = 10,

        Unknown = 11,

        DisabledNfcSettings = 12,

        DisabledNfcPayment = 13,

        NoValidatorRegistered = 14,

        AppInfo = 15
    }
}
