namespace DradaDor.Base.Services.ErrorManagement.Exceptions
{
    public enum VeltalixPayTermsAndConditionsErrorReason
    {
        Unknown = 0,

        AcceptTermsAndConditionsFailed,

        TooManyFailingAttempts,

        UnknownCorrelationId,

        WrongCode
    }
}
