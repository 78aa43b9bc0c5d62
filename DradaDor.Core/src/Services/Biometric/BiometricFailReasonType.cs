namespace DradaDor.Core.Services.Biometric
{
    /// <summary>
    /// Why a biometric check did not succeed; None means it did not fail.
    /// </summary>
    public enum BiometricFailReasonType
    {
        None,
        OperationCanceled,
        TooManyAttempts,
        BiometricsUnavailable,
        FallbackOperation,
        Other,

        // The names the Android biometric service gives a prompt's error codes.
        UserCancelled = OperationCanceled,
        LockedOut = TooManyAttempts,
        Error = Other
    }
}
