namespace DradaDor.Base.Services.ErrorManagement.Exceptions
{
    public enum VeltalixServiceErrorKind
    {
        None = 0,

        ActionNotPossible,

        RemoveCardLastCardWarning,

        VeltalixLastCardError
    }
}
