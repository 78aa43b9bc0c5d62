namespace DradaDor.Base.Services.ErrorManagement.Exceptions
{
    public enum VeltalixPayWalletErrorReason
    {
        Unknown = 0,

        CardNotEligible,

        CardNotFound,

        CardNotRecognisedAsContactless,

        CardUnsupported,

        ConnectivityIssue,

        EmptyCardList,

        GoogleApiDisabled,

        NoDefaultCard,

        PreconditionFailed,

        RequestCanceled,

        StorageAccessError,

        ThalesSdkUnexpectedError,

        TokenNotYetDigitized,

        UnknownDigitalCardId,

        RegistrationDataInvalid
    }
}
