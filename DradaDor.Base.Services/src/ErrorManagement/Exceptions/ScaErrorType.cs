namespace DradaDor.Base.Services.ErrorManagement.Exceptions
{
    /// <summary>
    /// Why a strong customer authentication (SCA) step failed. Unknown = 0.
    /// </summary>
    public enum ScaErrorType
    {
        Unknown = 0,

        AccountPermanentlyLocked,

        AppBlocked,

        AppError,

        AppInstanceLimit,

        AuthenticationCodeExpired,

        AuthenticationCodeMalformedOrInvalid,

        AuthenticationFactorUnavailable,

        AuthenticationKoException,

        AuthenticationRequestTimeOut,

        BackendServiceNotRespond,

        BiometricLockout,

        BiometricNotSetup,

        BiometricsDataAlreadyConfigured,

        BiometricsDeviceInfoNotReceived,

        BiometricsErrorLock,

        BiometricsErrorLockPermanent,

        BiometricsInvalidated,

        BiometricsNotEnrolled,

        BiometricsUnexpectedErrorWhenChanging,

        BiometricsWrongDataReceived,

        CardBlocked,

        ChallengeErrorCode,

        ChallengeFactorsNotSupported,

        ConfigurationIssue,

        CredentialsLocked,

        DeviceBlocked,

        DeviceCannotBeFound,

        DeviceDoesntMatchWithExpectedDevice,

        DeviceNotRegistered,

        DeviceRegistrationInternalError,

        ExceptionOccurred,

        ExpiredTrustedDevice,

        ExpiredTrustedDeviceLink,

        FailedAndRemainingTry,

        FailedToCertifyRegistrationDataResponse,

        File3DsError,

        FingerCancelled,

        FraudDetectionNetworkProvider,

        GeneralServerError,

        Generic_Empty_Null_Misformatted_Wrong_Value_InvalidToken_Missing,

        IdViewAlreadyExistsWarning,

        IdViewInscriptionError,

        IncompatibleDeviceDinoFullPage,

        IncompatibleDeviceWithRoaming,

        InternalError,

        InvalidAccessToken,

        InvalidAuthenticationSession,

        InvalidCredentials,

        InvalidOnboardData,

        InvalidOrExpiredSecurityCode,

        InvalidPin,

        InvalidPushToken,

        InvalidSessionForTransaction,

        InvalidSignature,

        InvalidToken,

        InvalidatedBiometrics,

        KeyringInvalid,

        KitNotActivated,

        ManagerNotStarted,

        MigrationFromNoCvvToCvv,

        NeedsBiometricRegistration,

        NoCardAssociated,

        NotFriendly,

        OnboardingError,

        PasswordExpired,

        PasswordTimeout,

        PinChangeRequired,

        PinChanged,

        ReadPhoneStatePermissionNeeded,

        RegistrationErased,

        RegistrationFailed,

        RgpdNotAccepted,

        SCANotConfigured,

        SCRegDataNotReceived,

        ScaDataError,

        SecurityCompromised,

        ServiceTemporarilyUnavailable,

        SessionExpired,

        TokenBlocked,

        TooManyAttemptsFingerprint,

        TooManyTrustedDevice,

        TransactionBlocked,

        TransactionExpired,

        TransactionLimitReached,

        TransactionLimitReachedAllowRetry,

        TransactionNotFound,

        UnableToFindTransaction,

        UnauthenticatedTransaction,

        Undefined,

        UnknownBiometricId,

        UnknownDeviceKey,

        UnknownError,

        UnknownServerError,

        UpdateTransactionUnavailable,

        WrongAuthenticationCodeEntered,

        WrongFingerprint,

        WrongPukUsedDialogBox,

        EndTokenNotValid,

        // Names the screens read for what the SCA facade reports.
        // A wrong PIN with attempts left.
        UserPinBlocked = WrongAuthenticationCodeEntered,
        // The PIN ran out of attempts: the PIN screen blocks the app.
        AuthenticationRequestIncorrect = DeviceBlocked,
        // The challenge found the PIN blocked: the SCA manager opens the unblock screen.
        BiometricsNeedRestart = DeviceBlocked,
        // The challenge refused the login token (invalid_token): the SCA manager logs out.
        BackendErrorSessionExpired = InvalidAccessToken,

        // The phone-state permission is missing (the facade's READ_PHONE_STATE error): the SCA
        // manager retries once.
        NoPhonePermission = ReadPhoneStatePermissionNeeded
    }
}
