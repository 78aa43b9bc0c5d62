namespace DradaDor.Base.Services.ErrorManagement.Exceptions
{
    /// <summary>
    /// Why the user's session can no longer be authenticated.
    /// </summary>
    public enum AuthenticationErrorReason
    {
        MissingToken = 0,
        ExpiredRefreshToken,
        ConnectionExpired
    }
}
