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

        // The names the Android page switches on: the prompt, the options after a cancel
        // (retry), the failure.
        SignIn = Authentication,
        Register = Options,
        RegisterFailed = Fail,
    }
}
