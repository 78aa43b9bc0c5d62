namespace DradaDor.Core.Services.Biometric
{
    /// <summary>
    /// The local authentication kind the device supports.
    /// </summary>
    public enum LocalAuthType
    {
        None,
        PassCode,
        TouchId,
        FaceId,
        AnyBiometrics,

        // The names the Android biometric service returns: both biometrics, the fingerprint.
        Multiple = AnyBiometrics,
        Fingerprint = TouchId
    }
}
