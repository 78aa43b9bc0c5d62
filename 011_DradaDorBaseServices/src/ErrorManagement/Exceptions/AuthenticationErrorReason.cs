namespace DradaDor.Base.Services.ErrorManagement.Exceptions
{
    /// <summary>
    /// Why the user's session could not be authenticated.
    /// </summary>
    public enum AuthenticationErrorReason
    {
        Unknown = 0,

        ConnectionExpired,

        ExpiredRefreshToken,

        MissingToken
    }
}
