namespace DradaDor.Base.Services.ErrorManagement.Exceptions
{
    /// <summary>
    /// What kind of failure a service call met. None = 0 means no failure; ServiceException
    /// starts from NoService when no kind is given.
    /// </summary>
    public enum ServiceErrorKind
    {
        None = 0,

        AccessDenied,

        AccessDeniedOrTechnicalError,

        AccountLocked,

        BusinessError,

        Cancel,

        Canceled,

        CanceledForLongperform,

        Cancelled,

        ChangePinApiError,

        ClearSession,

        ConflictFromOlaClaims,

        ConflictProcessingOperation,

        Connection,

        ConnectionError,

        Connectivity,

        Default,

        Device,

        EmptyApiResponse,

        Error,

        Functional,

        FunctionalUnauthorizedHighToken,

        GeneralError,

        HighTokenExpired,

        HttpFailure,

        InternalError,

        InvalidPS,

        LocalData,

        Logout,

        Maintenance,

        NetworkError,

        NetworkFailure,

        NetworkIssues,

        NetworkNotAvailable,

        NetworkUnavailable,

        NoConnection,

        NoConnectivity,

        NoInternet,

        NoMapAvailable,

        NoNetwork,

        NoService,

        NonTransient,

        NotConnected,

        NotFound,

        NotReachable,

        OperationFailed,

        Other,

        RemoteHostUnreachable,

        RemoteServiceNotAvailable,

        RequestInvalid,

        RequestTimeout,

        RequestTimeoutError,

        RequestedAccountDenied,

        Security,

        Server,

        ServerError,

        ServiceNotAvailable,

        ServiceUnavailable,

        StrongAuthData,

        Technical,

        TimeOut,

        Timeout,

        TokenExpired,

        Unauthorized,

        Undefined,

        UnexpectedResult,

        Unknown,

        UnknownServerError,

        Veltalix,

        WifiOnlyNotSupported,

        // No failure: the names some callers give None, so the error views read them as None.
        KindNone = None,

        NoError = None,

        NotError = None
    }
}
