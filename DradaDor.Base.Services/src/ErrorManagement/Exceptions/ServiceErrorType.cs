namespace DradaDor.Base.Services.ErrorManagement.Exceptions
{
    /// <summary>
    /// Business error named by the server's meta message (see ServiceException). The
    /// spellings OPTLimitExceeded, OTPExpired and InvalidOPT stand for the same values.
    /// </summary>
    public enum ServiceErrorType
    {
        Unknown = 0,

        OtpLimitExceeded,

        TooManyRequests,

        OtpExpired,

        InvalidOtp,

        ImpossibleAssociation,

        RequestOPTLimitExceeded,

        OPTLimitExceeded = OtpLimitExceeded,

        OTPExpired = OtpExpired,

        InvalidOPT = InvalidOtp
    }
}
