namespace DradaDor.Base.Services.ErrorManagement.Exceptions
{
    /// <summary>
    /// The functional error named by the first meta message code of a failed call.
    /// </summary>
    public enum ServiceErrorType
    {
        Unknown = 0,
        OtpLimitExceeded,
        TooManyRequests,
        OtpExpired,
        InvalidOtp,
        ImpossibleAssociation
    }
}
