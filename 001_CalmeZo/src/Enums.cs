namespace CalmeZo
{
    /// <summary>
    /// Values are implicit and sequential from 0, so this ordering is the stored or exchanged
    /// number; inserting or reordering members shifts every later value. The long base type keeps
    /// the underlying width fixed.
    /// </summary>
    public enum AuthenticationFactorType : long
    {
        Unknown,
        PinSrp,
        Otp,
        FaceDevice,
        FaceServer,
        Password,
        PukSrp,
        Finger,
        Sensor,
        DeviceOnly
    }

    public enum AuthenticationMode : long
    {
        Normal,
        ValidateOtp,
        ValidateRoaming,
        ValidateReset
    }

    public enum ErrorCode : long
    {
        /// <summary>
        /// Unknown is pinned to -1 so that RequestValidationFailure starts at 0 and each later code
        /// counts up by one; adding a member anywhere but the end renumbers the rest.
        /// </summary>
        Unknown = -1,
        RequestValidationFailure,
        RegistrationFailure,
        PolicyNotFound,
        AllowedApplicationNotFound,
        AppInstanceNotFound,
        AppInstanceSRPNotSupport,
        TransactionNotFound,
        InvalidRegistrationSession,
        InvalidAppInstanceSession,
        UnathorizedState,
        AppInstanceAlreadyAssociated,
        KeyringNotFound,
        KeyringNotActive,
        InvalidCredentials,
        CredentialsBlocked,
        CredentialsLocked,
        ConnectionLost,
        ConnectionTimedOut,
        KeyringDeleteNotAuthorized,
        UnauthorizedOperation,
        KeyringRoamMaxAppInstance,
        PolicyIncompliance,
        PolicyExists,
        PolicyDeleteNotAuthorized,
        AllowedApplicationExists,
        DeviceRegistrationFailure,
        DeviceAuthenticationFailure,
        DeviceAuthenticationUpdateDeviceTokenFailed,
        DeviceAuthenticationDecryptFailed,
        DeviceAuthenticationVerifyFailed,
        DeviceAuthenticationDataNotFound,
        DeviceNotEligible,
        NotificationConfigNotFound,
        PinMismatch,
        RegistrationBlocked,
        RegistrationLocked,
        BiometricsFailure
    }

    public enum StatusType : long
    {
        Unknown,
        Valid,
        Locked,
        Blocked,
        MustChange,
        RegistrationLocked,
        RegistrationBlocked,
        Suspended,
        NotEnroled,
        Skipped
    }

    /// <summary>
    /// Default is 7, not 0; a zero-initialized field reads as Registration.
    /// </summary>
    public enum TransactionType : long
    {
        Registration,
        Authentication,
        Signature,
        Update,
        Delete,
        Roaming,
        OfflineAuthentication,
        Default,
        SignUp
    }
}
