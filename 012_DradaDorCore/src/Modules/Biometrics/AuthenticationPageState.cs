namespace DradaDor.Core.Modules.Biometrics
{
    /// <summary>
    /// Steps of the biometric authentication page; Undefined is the default value.
    /// </summary>
    public enum AuthenticationPageState
    {
        Undefined,
        Authentication,
        Options,
        Fail,
    }
}
