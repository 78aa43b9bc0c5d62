/*
 * Declares five long-backed enums that name authentication factors, authentication modes, error
 * codes, credential statuses and transaction types, with no behavior of their own. Each enum ends
 * with aliases defined as equal to an earlier member, so an alias and its target are one value and
 * compare equal. Because of that, ToString on a shared value may print either name, and a switch
 * cannot list an alias and its target as separate cases.
 */
namespace CalmeZo
{
    /// <summary>
    /// Members take consecutive values from Unknown = 0 to DeviceOnly = 9.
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
        DeviceOnly,

        // Names the callers use.
        Pin = PinSrp,
        /// <summary>
        /// Face maps to FaceDevice (3), not FaceServer (4).
        /// </summary>
        Face = FaceDevice,
        Puk = PukSrp,
        WatchProximity = Sensor
    }

    /// <summary>
    /// Only the first four members are distinct, with values 0 through 3.
    /// </summary>
    public enum AuthenticationMode : long
    {
        Normal,
        ValidateOtp,
        ValidateRoaming,
        ValidateReset,

        // Names the callers use.
        Default = Normal,
        /// <summary>
        /// All four aliases equal Normal (0), so code cannot tell a remote-caller mode from the
        /// default one.
        /// </summary>
        RemoteCaller = Normal,
        TransactionRemoteCaller = Normal,
        Undefined = Normal
    }

    public enum ErrorCode : long
    {
        Unknown = -1,
        /// <summary>
        /// Numbering restarts at 0 here, so a zero-initialized ErrorCode reads as
        /// RequestValidationFailure, while Unknown is -1 and NoError is 102.
        /// </summary>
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
        BiometricsFailure,

        // Names the callers use.
        AuthenticationFailed = InvalidCredentials,
        CredentialBlocked = CredentialsBlocked,
        LockedAuthenticationAttemptsNumber = CredentialsLocked,
        NetworkProblem = ConnectionLost,
        CommunicationError = ConnectionTimedOut,
        InvalidUserSession = InvalidAppInstanceSession,
        KeyringDestroyed = KeyringNotFound,
        InvalidSignature = DeviceAuthenticationVerifyFailed,
        DecryptionError = DeviceAuthenticationDecryptFailed,
        /// <summary>
        /// This explicit 100 starts a second range, and values 101 to 114 follow in order, so
        /// AuthCodeCancelled is 114 and 37 to 99 stay unused.
        /// </summary>
        BlockingCodeInvalid = 100,
        InvalidAuthenticationCodeEntered,
        NoError,
        SecureChannelProblem,
        AuthCodeBlocked,
        CredentialsCanceled,
        LockedAuthenticationCodeAttemptsNumber,
        KeyringCredentialsNotRegistered,
        KeyringDeviceBlocked,
        PinChangeRequired,
        InvalidConfiguration,
        InvalidParameter,
        InvalidState,
        InvalidAntiFraudData,
        AuthCodeCancelled
    }

    /// <summary>
    /// Values run from Unknown = 0 to Skipped = 9, so a zero-initialized status reads as Unknown
    /// and None.
    /// </summary>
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
        Skipped,

        // Names the callers use.
        Active = Valid,
        PinLocked = Locked,
        Disabled = Blocked,
        TemporarilyDisabled = Suspended,
        NotActive = NotEnroled,
        None = Unknown,
        Pending = MustChange,
        Expired = RegistrationLocked,
        /// <summary>
        /// Lost and Disabled both equal Blocked (3), and Expired equals RegistrationLocked (5), so
        /// these names cannot be told apart by value.
        /// </summary>
        Lost = Blocked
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
        SignUp,

        // Names the callers use.
        AuthenticationTransaction = Authentication,
        SignatureTransaction = Signature,
        UpdateTransaction = Update,
        DeleteTransaction = Delete,
        RoamingTransaction = Roaming,
        DefaultTransaction = Default
    }
}
