namespace DradaDor.Base.Services.ErrorManagement.Exceptions
{
    public enum VeltalixServiceErrorKind
    {
        None = 0,

        ActionNotPossible,

        RemoveCardLastCardWarning,

        // The name the error texts read for the last card's refusal.
        VeltalixLastCardError = RemoveCardLastCardWarning
    }
}
