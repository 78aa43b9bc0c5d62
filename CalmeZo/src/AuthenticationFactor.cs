using Ralsalio.Privomex.Sdk.Data.Authenticators;

namespace CalmeZo
{
    /// <para>
    /// Describes an authentication device registered on the user’s CalmeZo account.  For example,
    /// a given user's CalmeZo may contain an instance of <see cref="AuthenticationFactor"/> that
    /// describes the characteristics of the user's mobile phone and communication channel for use
    /// in performing a cloud-based credential transaction.
    /// </para>
    /// <para>
    /// One of these objects will describe and identify each device claimed by a user during the
    /// registration process.
    /// </para>
    /// <remarks>
    /// Rarely created manually, use <see cref="TransactionData.AuthenticationFactors" /> to
    /// access registered instances and <see cref="PrivomexTerminal.RegisterAuthenticationFactorAsync"/>
    /// to create new instances.
    /// </remarks>
    /// <para>
    /// See the CalmeZo Terminal Integration Guide for more information.
    /// </para>
    /// <seealso cref="TransactionData.AuthenticationFactors" />
    public class AuthenticationFactor : CalmeZoModel
    {
        /// <summary>
        /// An encrypted value that represents a CalmeZo ID assigned to a particular installed app
        /// instance ("clone").
        /// </summary>
        public string AppInstanceId => PlatformAppInstanceId;

        /// <summary>
        /// Returns a value identifying whether the authentication service is PUK or Push.
        /// </summary>
        public AuthenticationFactorType AuthenticationFactorType => PlatformAuthenticationFactorType;

        /// <summary>
        /// Returns a value identifying the lock state of the authentication service instance.
        /// </summary>
        public StatusType StatusType => PlatformStatusType;

        /// <summary>
        /// Typically used when the authentication factor is locked, the date when the lock will be released if
        /// more than zero attempts remain. If the authentication factor is unlocked, this value will be equal
        /// to "wasNotSet" or MIN_DATE
        /// </summary>
        public System.DateTime? LockedUntil => PlatformLockedUntil;

        /// <summary>
        /// Values greater than zero will indicate the remaining number of remaining attempts allowed before the
        /// cardholder's CalmeZo app locks their authentication service down. This value will attempt to reset
        /// to a counting type number on successful validate request.
        /// </summary>
        public int RemainingAuthenticationAttempts => PlatformRemainingAuthenticationAttempts;

        /// <summary>
        /// Narrows the base native object to the vendor authenticator type. The cast holds only
        /// because the constructor accepts nothing but an IAuthenticatorFactor.
        /// </summary>
        internal new IAuthenticatorFactor NativeObject => (IAuthenticatorFactor)base.NativeObject;

        /// <summary>
        /// The native factor is handed to the base model, and every Platform property below reads
        /// from it on each access rather than caching a copy.
        /// </summary>
        public AuthenticationFactor(IAuthenticatorFactor authenticationFactor) : base(authenticationFactor) { }

        private string PlatformAppInstanceId { get => NativeObject.ApplicationInstanceId; }

        private AuthenticationFactorType PlatformAuthenticationFactorType { get => Utilities.ToShared(NativeObject.Type); }

        /// <summary>
        /// The native lock date is passed through Utilities.ToNullableDateTime, so an unlocked
        /// factor can surface here as null rather than as a sentinel date.
        /// </summary>
        private System.DateTime? PlatformLockedUntil { get => Utilities.ToNullableDateTime(NativeObject.LockedUntil); }

        private int PlatformRemainingAuthenticationAttempts { get => NativeObject.RemainingAuthenticationAttempts; }

        /// <summary>
        /// Status is mapped through Utilities.ToShared so callers see the shared StatusType enum,
        /// never the native status type.
        /// </summary>
        private StatusType PlatformStatusType { get => Utilities.ToShared(NativeObject.Status); }
    }
}
