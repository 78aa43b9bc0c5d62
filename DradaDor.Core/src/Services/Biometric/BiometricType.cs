namespace DradaDor.Core.Services.Biometric
{
    /// <summary>
    /// Which biometric the prompt asks for; Any accepts whichever the device offers.
    /// </summary>
    public enum BiometricType
    {
        None,
        Fingerprint,
        Face,
        Any,
        DeviceCredentials,
        AnyForAndroid,
        FaceAndFingerprint,

        // The names the Android biometric service uses for the face and the device credentials.
        FaceId = Face,
        Credentials = DeviceCredentials
    }
}
