namespace DradaDor.Core.Modules.SCA
{
    /// <summary>
    /// States of the biometric setup page; Undefined comes last here, so it is not the default
    /// value.
    /// </summary>
    public enum BiometricsPageState
    {
        Register,
        Fail,
        Success,
        Error,
        Undefined,

        // The names the Android fingerprint registration page uses: the state the page starts in
        // (Register), no page shown yet (Undefined), the failure and the success.
        INIT = Register,
        NONE = Undefined,
        FAIL = Fail,
        SUCCESS = Success,
    }
}
