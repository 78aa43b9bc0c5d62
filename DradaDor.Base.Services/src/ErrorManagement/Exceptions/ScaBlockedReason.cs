namespace DradaDor.Base.Services.ErrorManagement.Exceptions
{
    /// <summary>
    /// Why the app was blocked after an SCA failure.
    /// </summary>
    public enum ScaBlockedReason
    {
        BiometricsInvalidated,

        MaxAttemptsReached,

        SecurityCompromised,

        VerificationFailed,

        // The PIN screen names the PIN running out of attempts so.
        PinBlocked = MaxAttemptsReached
    }
}
