namespace DradaDor.Base.Services.ErrorManagement.Exceptions
{
    /// <summary>
    /// Why the user's session could not be authenticated.
    /// </summary>
    public enum AuthenticationErrorReason
    {
        Unknown = 0,

        ConnectionExpired,

        MissingToken,

        // Names the callers use. The server refused the refresh token (the token manager raises
        // ConnectionExpired): the error handler logs the user out.
        ExpiredRefreshToken = ConnectionExpired
    }
}
