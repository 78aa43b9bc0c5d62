namespace DradaDor.Base.Services.ErrorManagement.Exceptions
{
    /// <summary>
    /// Kind of failure of a wallet card action.
    /// </summary>
    public enum VeltalixServiceErrorKind
    {
        None,

        ActionNotPossible,

        RemoveCardLastCardWarning,

        VeltalixLastCardError
    }
}
