namespace DradaDor.Base.Services.ErrorManagement.Exceptions
{
    /// <summary>
    /// Kind of failure of a service call, as the screens tell it to the user. Members as the callers name them.
    /// </summary>
    public enum ServiceErrorKind
    {
        None,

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

        EmptyApiResponse,

        Error,

        Functional,

        FunctionalUnauthorizedHighToken,

        GeneralError,

        HighTokenExpired,

        HttpFailure,

        InternalError,

        InvalidPS,

        KindNone,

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

        NoError,

        NoInternet,

        NoMapAvailable,

        NoNetwork,

        NoService,

        NonTransient,

        NotConnected,

        NotError,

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

        ServerError,

        ServiceNotAvailable,

        ServiceUnavailable,

        StrongAuthData,

        Technical,

        TimeOut,

        Timeout,

        TokenExpired,

        UnAuthorized,

        Unauthorized,

        Undefined,

        UnexpectedResult,

        Unknown,

        UnknownServerError,

        Veltalix,

        WifiOnlyNotSupported
    }
}
