namespace DradaDor.Models.Enums.Device
{
    /// <summary>
    /// Mobile is 0 and is the default source.
    /// </summary>
    public enum AddDeviceSource
    {
        Mobile = 0,

        Web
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
    }
}
