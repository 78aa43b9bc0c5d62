namespace DradaDor.Base.Services.ErrorManagement.Exceptions
{
    /// <summary>
    /// Why an authentication failed.
    /// </summary>
    public enum AuthenticationErrorReason
    {
        MissingToken,

        ExpiredRefreshToken,

        ConnectionExpired
    }
}
