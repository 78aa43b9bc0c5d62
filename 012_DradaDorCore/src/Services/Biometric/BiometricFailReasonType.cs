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
        Other
    }
}
