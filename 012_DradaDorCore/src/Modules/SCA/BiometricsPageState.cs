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
    }
}
