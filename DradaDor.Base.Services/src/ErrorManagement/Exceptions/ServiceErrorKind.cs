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

        Canceled,

        CanceledForLongperform,

        ClearSession,

        ConflictFromOlaClaims,

        ConflictProcessingOperation,

        Default,

        Device,

        EmptyApiResponse,

        Error,

        Functional,

        FunctionalUnauthorizedHighToken,

        GeneralError,

        HttpFailure,

        InternalError,

        LocalData,

        Logout,

        NetworkNotAvailable,

        NoMapAvailable,

        NonTransient,

        NotFound,

        OperationFailed,

        Other,

        RemoteHostUnreachable,

        RequestInvalid,

        Security,

        Server,

        ServerError,

        ServiceNotAvailable,

        StrongAuthData,

        Technical,

        Timeout,

        TokenExpired,

        Unauthorized,

        UnexpectedResult,

        Unknown,

        UnknownServerError,

        Veltalix,

        WifiOnlyNotSupported,

        // No failure: the names some callers give None, so the error views read them as None.
        KindNone = None,

        NoError = None,

        NotError = None,

        Undefined = None,

        // The same failure under the names its throwers and its readers give it: no network (the
        // HTTP client, the web views and the no-internet picture), the service not reachable (the
        // default of a failed call, shown with the maintenance picture), a timeout, a cancelled
        // call.
        NetworkUnavailable = NetworkNotAvailable,

        NoNetwork = NetworkNotAvailable,

        NotConnected = NetworkNotAvailable,

        NoConnection = NetworkNotAvailable,

        NoConnectivity = NetworkNotAvailable,

        NetworkError = NetworkNotAvailable,

        NetworkIssues = NetworkNotAvailable,

        NetworkFailure = NetworkNotAvailable,

        Connectivity = NetworkNotAvailable,

        Connection = NetworkNotAvailable,

        ConnectionError = NetworkNotAvailable,

        NoService = ServiceNotAvailable,

        NotReachable = ServiceNotAvailable,

        ServiceUnavailable = ServiceNotAvailable,

        RemoteServiceNotAvailable = ServiceNotAvailable,

        NoInternet = ServiceNotAvailable,

        Maintenance = ServiceNotAvailable,

        TimeOut = Timeout,

        RequestTimeout = Timeout,

        RequestTimeoutError = Timeout,

        Cancel = Canceled,

        Cancelled = Canceled,

        // The error the error views start with until their screen's data has loaded: access to
        // the requested account not (yet) granted, shown with the security picture.
        RequestedAccountDenied = Security,

        // The service's refusal of a card PIN change: the change-PIN screen sets ChangePinApiError,
        // the error views read InvalidPS for its message and Veltalix for its picture.
        InvalidPS = Veltalix,

        // An expired high token: the API client throws FunctionalUnauthorizedHighToken, the error
        // views send the user to SCA authentication for HighTokenExpired.
        HighTokenExpired = FunctionalUnauthorizedHighToken,

        ChangePinApiError = Veltalix,
    }
}
