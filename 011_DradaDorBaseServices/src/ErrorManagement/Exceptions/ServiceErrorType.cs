namespace DradaDor.Base.Services.ErrorManagement.Exceptions
{
    /// <summary>
    /// Functional error named by the meta message of a failed service call.
    /// </summary>
    public enum ServiceErrorType
    {
        Unknown,

        ImpossibleAssociation,

        InvalidOPT,

        InvalidOtp,

        OPTLimitExceeded,

        OTPExpired,

        OtpExpired,

        OtpLimitExceeded,

        RequestOPTLimitExceeded,

        TooManyRequests
    }
}
