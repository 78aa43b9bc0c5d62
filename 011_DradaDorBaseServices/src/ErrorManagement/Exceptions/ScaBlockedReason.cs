namespace DradaDor.Base.Services.ErrorManagement.Exceptions
{
    /// <summary>
    /// Why the app was blocked after an SCA failure.
    /// </summary>
    public enum ScaBlockedReason
    {
        BiometricsInvalidated,

        MaxAttemptsReached,

        PinBlocked,

        SecurityCompromised,

        VerificationFailed
    }
}
