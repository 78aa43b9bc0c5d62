namespace DradaDor.Base.Services.ErrorManagement.Exceptions
{
    /// <summary>
    /// What went wrong with a service call, as seen from the client.
    /// </summary>
    public enum ServiceErrorKind
    {
        None = 0,
        NoService,
        NoNetwork,
        NoInternet,
        NetworkUnavailable,
        NetworkIssues,
        NotConnected,
        Timeout,
        Cancelled,
        RequestInvalid,
        NotFound,
        Unauthorized,
        UnAuthorized,
        FunctionalUnauthorizedHighToken,
        StrongAuthData,
        LocalData,
        BusinessError,
        Technical,
        Logout,
        Unknown
    }
}
