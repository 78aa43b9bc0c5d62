namespace DradaDor.Core.Modules.CardSettings.ChangePin
{
    /// <summary>
    /// Progress of a PIN change, from the start to a changed PIN.
    /// </summary>
    public enum PinStateEnum
    {
        Uninitialized,
        Mismatch,
        Match,
        Changed,

        // The names the change-PIN screen and its view model use for the states above.
        MinLengthErrors = Uninitialized,

        Valid = Match,
        Invalid = Mismatch,
        Success = Changed,
    }
}
