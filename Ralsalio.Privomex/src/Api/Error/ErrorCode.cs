/*
 * Exposes a Java enum of error codes to .NET through JNI, so managed code can read each constant,
 * its message text and its integer status. Every static property, the two instance getters and the
 * ValueOf and Values methods go through the single _members cache, which resolves the Java class
 * and member IDs by name and signature and then invokes them. Each JNI call returns a local
 * reference that is handed straight to GetObject, JNIEnv.GetString or JNIEnv.GetArray with
 * TransferLocalRef, so the conversion builds the managed value and also releases the Java-side
 * reference. Instances are never constructed in C#; they only arise by wrapping references that
 * the Java side hands back. Setting DoNotGenerateAcw in the Register attribute tells the Android
 * build not to emit a Java wrapper class, since the Java enum is expected to exist already.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Ralsalio.Privomex.Api.Error
{
    /// <summary>
    /// Class ErrorCode.
    /// </summary>
    [Register("ralsalio/privomex/api/error/ErrorCode", DoNotGenerateAcw = true)]
    public sealed unsafe class ErrorCode : Java.Lang.Enum
    {
        /// <summary>
        /// Static field for AF_UPDATE_AF_NOT_SUPPORTED.
        /// </summary>
        [Register("AF_UPDATE_AF_NOT_SUPPORTED")]
        public static ErrorCode AfUpdateAfNotSupported
        {
            // The argument to GetObjectValue packs the Java field name and its JNI type signature
            // around a dot. _members resolves and caches the static field ID on the first read,
            // then fetches the field's current value on every read.
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("AF_UPDATE_AF_NOT_SUPPORTED.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for AF_UPDATE_OPERATION_AUTHORIZED.
        /// </summary>
        [Register("AF_UPDATE_OPERATION_AUTHORIZED")]
        public static ErrorCode AfUpdateOperationAuthorized
        {
            // Nothing is stored on the managed side, so each read of a property like this one
            // crosses JNI again. Code that checks the same code several times can keep the result
            // in a local.
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("AF_UPDATE_OPERATION_AUTHORIZED.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for AF_UPDATE_OPERATION_NOT_SUPPORTED.
        /// </summary>
        [Register("AF_UPDATE_OPERATION_NOT_SUPPORTED")]
        public static ErrorCode AfUpdateOperationNotSupported
        {
            // Only the string literal decides which Java field is read; the C# property name plays
            // no part in this lookup. A mistyped literal therefore compiles and fails only at run
            // time, when the field ID is resolved.
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("AF_UPDATE_OPERATION_NOT_SUPPORTED.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for AF_UPDATE_STATUS_NOT_SUPPORTED.
        /// </summary>
        [Register("AF_UPDATE_STATUS_NOT_SUPPORTED")]
        public static ErrorCode AfUpdateStatusNotSupported
        {
            // Java.Lang.Object.Equals forwards to Java's equals. Comparing a received code against
            // a value read here with Equals therefore does not depend on whether two reads yield
            // the same managed wrapper.
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("AF_UPDATE_STATUS_NOT_SUPPORTED.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for ALLOWED_APPLICATION_EXISTS.
        /// </summary>
        [Register("ALLOWED_APPLICATION_EXISTS")]
        public static ErrorCode AllowedApplicationExists
        {
            // These are properties and not compile-time constants, so they can't serve as C# case
            // labels. Switching on Name(), which Java.Lang.Enum exposes, gives the Java constant
            // name instead, for example ALLOWED_APPLICATION_EXISTS for this one.
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("ALLOWED_APPLICATION_EXISTS.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for ALLOWED_APPLICATION_NOT_FOUND.
        /// </summary>
        [Register("ALLOWED_APPLICATION_NOT_FOUND")]
        public static ErrorCode AllowedApplicationNotFound
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("ALLOWED_APPLICATION_NOT_FOUND.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for APP_INSTANCE_ALREADY_ASSOCIATED.
        /// </summary>
        [Register("APP_INSTANCE_ALREADY_ASSOCIATED")]
        public static ErrorCode AppInstanceAlreadyAssociated
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("APP_INSTANCE_ALREADY_ASSOCIATED.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for APP_INSTANCE_NOT_FOUND.
        /// </summary>
        [Register("APP_INSTANCE_NOT_FOUND")]
        public static ErrorCode AppInstanceNotFound
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("APP_INSTANCE_NOT_FOUND.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for APP_INSTANCE_SRP_NOT_SUPPORTED.
        /// </summary>
        [Register("APP_INSTANCE_SRP_NOT_SUPPORTED")]
        public static ErrorCode AppInstanceSrpNotSupported
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("APP_INSTANCE_SRP_NOT_SUPPORTED.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for CONFIGURATION_EXCEPTION.
        /// </summary>
        [Register("CONFIGURATION_EXCEPTION")]
        public static ErrorCode ConfigurationException
        {
            // Despite its name, this value is an ErrorCode constant and not a .NET or Java
            // exception type; reading it throws nothing.
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("CONFIGURATION_EXCEPTION.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for CONNECTION_LOST.
        /// </summary>
        [Register("CONNECTION_LOST")]
        public static ErrorCode ConnectionLost
        {
            // The returned wrapper holds only a reference to the Java instance. Its Message and
            // Status are fetched from Java by the instance getters below each time they are read,
            // not captured by this property.
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("CONNECTION_LOST.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for CREDENTIALS_BLOCKED.
        /// </summary>
        [Register("CREDENTIALS_BLOCKED")]
        public static ErrorCode CredentialsBlocked
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("CREDENTIALS_BLOCKED.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for CREDENTIALS_LOCKED.
        /// </summary>
        [Register("CREDENTIALS_LOCKED")]
        public static ErrorCode CredentialsLocked
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("CREDENTIALS_LOCKED.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for DEVICE_AUTHENTICATION_FAILURE.
        /// </summary>
        [Register("DEVICE_AUTHENTICATION_FAILURE")]
        public static ErrorCode DeviceAuthenticationFailure
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("DEVICE_AUTHENTICATION_FAILURE.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for DEVICE_AUTHENTICATOR_DATA_NOT_FOUND.
        /// </summary>
        [Register("DEVICE_AUTHENTICATOR_DATA_NOT_FOUND")]
        public static ErrorCode DeviceAuthenticatorDataNotFound
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("DEVICE_AUTHENTICATOR_DATA_NOT_FOUND.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for DEVICE_AUTHENTICATOR_DECRYPT_FAILED.
        /// </summary>
        [Register("DEVICE_AUTHENTICATOR_DECRYPT_FAILED")]
        public static ErrorCode DeviceAuthenticatorDecryptFailed
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("DEVICE_AUTHENTICATOR_DECRYPT_FAILED.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for DEVICE_AUTHENTICATOR_UPDATE_DEVICE_TOKEN_FAILED.
        /// </summary>
        [Register("DEVICE_AUTHENTICATOR_UPDATE_DEVICE_TOKEN_FAILED")]
        public static ErrorCode DeviceAuthenticatorUpdateDeviceTokenFailed
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("DEVICE_AUTHENTICATOR_UPDATE_DEVICE_TOKEN_FAILED.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for DEVICE_AUTHENTICATOR_VERIFY_FAILED.
        /// </summary>
        [Register("DEVICE_AUTHENTICATOR_VERIFY_FAILED")]
        public static ErrorCode DeviceAuthenticatorVerifyFailed
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("DEVICE_AUTHENTICATOR_VERIFY_FAILED.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for DEVICE_NOT_ELIGIBLE.
        /// </summary>
        [Register("DEVICE_NOT_ELIGIBLE")]
        public static ErrorCode DeviceNotEligible
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("DEVICE_NOT_ELIGIBLE.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for DEVICE_REGISTRATION_FAILURE.
        /// </summary>
        [Register("DEVICE_REGISTRATION_FAILURE")]
        public static ErrorCode DeviceRegistrationFailure
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("DEVICE_REGISTRATION_FAILURE.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for INVALID_APP_INSTANCE.
        /// </summary>
        [Register("INVALID_APP_INSTANCE")]
        public static ErrorCode InvalidAppInstance
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("INVALID_APP_INSTANCE.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for INVALID_APP_INSTANCE_SESSION.
        /// </summary>
        [Register("INVALID_APP_INSTANCE_SESSION")]
        public static ErrorCode InvalidAppInstanceSession
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("INVALID_APP_INSTANCE_SESSION.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for INVALID_CREDENTIALS.
        /// </summary>
        [Register("INVALID_CREDENTIALS")]
        public static ErrorCode InvalidCredentials
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("INVALID_CREDENTIALS.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for INVALID_REGISTRATION_SESSION.
        /// </summary>
        [Register("INVALID_REGISTRATION_SESSION")]
        public static ErrorCode InvalidRegistrationSession
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("INVALID_REGISTRATION_SESSION.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for INVALID_TRANSACTION_STATE_UPDATE.
        /// </summary>
        [Register("INVALID_TRANSACTION_STATE_UPDATE")]
        public static ErrorCode InvalidTransactionStateUpdate
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("INVALID_TRANSACTION_STATE_UPDATE.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for KEYRING_DELETE_NOT_AUTHORIZED.
        /// </summary>
        [Register("KEYRING_DELETE_NOT_AUTHORIZED")]
        public static ErrorCode KeyringDeleteNotAuthorized
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("KEYRING_DELETE_NOT_AUTHORIZED.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for KEYRING_NOT_ACTIVE.
        /// </summary>
        [Register("KEYRING_NOT_ACTIVE")]
        public static ErrorCode KeyringNotActive
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("KEYRING_NOT_ACTIVE.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for KEYRING_NOT_FOUND.
        /// </summary>
        [Register("KEYRING_NOT_FOUND")]
        public static ErrorCode KeyringNotFound
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("KEYRING_NOT_FOUND.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for KEYRING_NOT_SUITABLE.
        /// </summary>
        [Register("KEYRING_NOT_SUITABLE")]
        public static ErrorCode KeyringNotSuitable
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("KEYRING_NOT_SUITABLE.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for KEYRING_ROAM_MAX_APPINSTANCE.
        /// </summary>
        [Register("KEYRING_ROAM_MAX_APPINSTANCE")]
        public static ErrorCode KeyringRoamMaxAppinstance
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("KEYRING_ROAM_MAX_APPINSTANCE.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for MUST_CHANGE.
        /// </summary>
        [Register("MUST_CHANGE")]
        public static ErrorCode MustChange
        {
            // JNI field IDs stay valid for as long as the Java class remains loaded. Because
            // _members caches them, only the first read of each property pays for the lookup by
            // name.
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("MUST_CHANGE.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for NOTIFICATION_CONFIG_NOT_FOUND.
        /// </summary>
        [Register("NOTIFICATION_CONFIG_NOT_FOUND")]
        public static ErrorCode NotificationConfigNotFound
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("NOTIFICATION_CONFIG_NOT_FOUND.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for NOT_VALID_AUTHENTICATOR_FACTOR.
        /// </summary>
        [Register("NOT_VALID_AUTHENTICATOR_FACTOR")]
        public static ErrorCode NotValidAuthenticatorFactor
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("NOT_VALID_AUTHENTICATOR_FACTOR.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for OFFLINE_AUTH_NOT_SUPPORTED.
        /// </summary>
        [Register("OFFLINE_AUTH_NOT_SUPPORTED")]
        public static ErrorCode OfflineAuthNotSupported
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("OFFLINE_AUTH_NOT_SUPPORTED.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for POLICY_CONFIGURATION_NOT_SUPPORTED.
        /// </summary>
        [Register("POLICY_CONFIGURATION_NOT_SUPPORTED")]
        public static ErrorCode PolicyConfigurationNotSupported
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("POLICY_CONFIGURATION_NOT_SUPPORTED.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for POLICY_DELETE_NOT_AUTHORIZED.
        /// </summary>
        [Register("POLICY_DELETE_NOT_AUTHORIZED")]
        public static ErrorCode PolicyDeleteNotAuthorized
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("POLICY_DELETE_NOT_AUTHORIZED.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for POLICY_EXISTS.
        /// </summary>
        [Register("POLICY_EXISTS")]
        public static ErrorCode PolicyExists
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("POLICY_EXISTS.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for POLICY_NOT_FOUND.
        /// </summary>
        [Register("POLICY_NOT_FOUND")]
        public static ErrorCode PolicyNotFound
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("POLICY_NOT_FOUND.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for POLICY_NOT_SUPPORTED.
        /// </summary>
        [Register("POLICY_NOT_SUPPORTED")]
        public static ErrorCode PolicyNotSupported
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("POLICY_NOT_SUPPORTED.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for POLICY_URL_INVALID.
        /// </summary>
        [Register("POLICY_URL_INVALID")]
        public static ErrorCode PolicyUrlInvalid
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("POLICY_URL_INVALID.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for PROFILE_NOT_FOUND.
        /// </summary>
        [Register("PROFILE_NOT_FOUND")]
        public static ErrorCode ProfileNotFound
        {
            // GetObject<ErrorCode> wraps the returned handle through the internal (IntPtr,
            // JniHandleOwnership) constructor and passes along the ownership given here.
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("PROFILE_NOT_FOUND.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for REGISTRATION_BLOCKED.
        /// </summary>
        [Register("REGISTRATION_BLOCKED")]
        public static ErrorCode RegistrationBlocked
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("REGISTRATION_BLOCKED.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for REGISTRATION_FAILURE.
        /// </summary>
        [Register("REGISTRATION_FAILURE")]
        public static ErrorCode RegistrationFailure
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("REGISTRATION_FAILURE.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for REGISTRATION_LOCKED.
        /// </summary>
        [Register("REGISTRATION_LOCKED")]
        public static ErrorCode RegistrationLocked
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("REGISTRATION_LOCKED.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for REQUEST_VALIDATION_FAILURE.
        /// </summary>
        [Register("REQUEST_VALIDATION_FAILURE")]
        public static ErrorCode RequestValidationFailure
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("REQUEST_VALIDATION_FAILURE.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for RESOURCE_ALREADY_IN_USE.
        /// </summary>
        [Register("RESOURCE_ALREADY_IN_USE")]
        public static ErrorCode ResourceAlreadyInUse
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("RESOURCE_ALREADY_IN_USE.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for ROOTED_DEVICE_NOT_AUTHORIZED.
        /// </summary>
        [Register("ROOTED_DEVICE_NOT_AUTHORIZED")]
        public static ErrorCode RootedDeviceNotAuthorized
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("ROOTED_DEVICE_NOT_AUTHORIZED.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for TRANSACTION_ALREADY_CANCELED.
        /// </summary>
        [Register("TRANSACTION_ALREADY_CANCELED")]
        public static ErrorCode TransactionAlreadyCanceled
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("TRANSACTION_ALREADY_CANCELED.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for TRANSACTION_NOT_FOUND.
        /// </summary>
        [Register("TRANSACTION_NOT_FOUND")]
        public static ErrorCode TransactionNotFound
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("TRANSACTION_NOT_FOUND.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for UNAUTHORIZED_ACCESS.
        /// </summary>
        [Register("UNAUTHORIZED_ACCESS")]
        public static ErrorCode UnauthorizedAccess
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("UNAUTHORIZED_ACCESS.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for UNAUTHORIZED_OPERATION.
        /// </summary>
        [Register("UNAUTHORIZED_OPERATION")]
        public static ErrorCode UnauthorizedOperation
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("UNAUTHORIZED_OPERATION.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for UNAUTHORIZED_STATE.
        /// </summary>
        [Register("UNAUTHORIZED_STATE")]
        public static ErrorCode UnauthorizedState
        {
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("UNAUTHORIZED_STATE.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static field for UNKNOWN_EXCEPTION.
        /// </summary>
        [Register("UNKNOWN_EXCEPTION")]
        public static ErrorCode UnknownException
        {
            // Like ConfigurationException, this is a plain enum constant. Its position in this
            // list says nothing about its ordinal, which comes from the Java declaration order and
            // is reported by Ordinal().
            get { return GetObject<ErrorCode>(_members.StaticFields.GetObjectValue("UNKNOWN_EXCEPTION.Lmorpho/privomex/api/error/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Getter for the Message value.
        /// </summary>
        public string Message
        {
            // The Register attribute binds this getter to Java's getMessage with a no-argument,
            // String-returning signature. The empty connector argument means no managed override
            // of the getter is wired up, which fits the sealed class.
            [Register("getMessage", "()Ljava/lang/String;", "")]
            get
            {
                // InvokeAbstractObjectMethod dispatches virtually on the Java object, so a
                // constant whose Java body overrides getMessage runs that override. The argument
                // pointer is null because the method takes no parameters.
                IntPtr __return = _members.InstanceMethods.InvokeAbstractObjectMethod("getMessage.()Ljava/lang/String;", this, null).Handle;
                // GetString turns the returned local reference into a .NET string and releases
                // that reference, so no separate DeleteLocalRef is needed here.
                return JNIEnv.GetString(__return, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Getter for the Status value.
        /// </summary>
        public int Status
        {
            [Register("getStatus", "()I", "")]
            get
            {
                // A primitive result comes back by value, so there is no reference to release,
                // unlike the Message getter above.
                return _members.InstanceMethods.InvokeAbstractInt32Method("getStatus.()I", this, null);
            }
        }

        /// <summary>
        /// The new modifier hides the class_ref inherited from Java.Lang.Enum. Code in this
        /// assembly that asks for class_ref therefore gets the jclass of this enum type rather than
        /// that of the base class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            // The handle belongs to the peer type cached in _members, so callers may use it but
            // must not delete it.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Jni peer members for ralsalio.privomex.api.error.ErrorCode.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            // Java.Lang.Object's own helpers call through this property. Returning the static
            // _members makes them resolve members against this enum's Java class.
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass returns the same class handle as class_ref. The base class therefore sees
        /// this type's Java class here instead of java.lang.Enum's.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // This is the same peer reference that class_ref hands out, taken from the shared
            // _members cache.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// ThresholdType pairs with ThresholdClass to tell the base class which managed type this
        /// wrapper stands for.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            // ManagedPeerType is typeof(ErrorCode), the type given when _members was built.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Initializes a new class instance for ralsalio.privomex.api.error.ErrorCode.
        /// </summary>
        internal ErrorCode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Created once during type initialization, before any property or method here can run. The
        /// first argument is the JNI class name used to find the Java class, and typeof(ErrorCode)
        /// ties the cache to this managed type. Every member lookup in the class shares its lazily
        /// filled ID caches.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("ralsalio/privomex/api/error/ErrorCode", typeof(ErrorCode));

        /// <summary>
        /// Method valueOf.
        /// </summary>
        [Register("valueOf", "(Ljava/lang/String;)Lmorpho/privomex/api/error/ErrorCode;", "")]
        public static unsafe ErrorCode ValueOf(string name)
        {
            // NewString creates a Java string as a local reference. JNI would otherwise keep it
            // until the current native frame ends, so it is released explicitly in the finally
            // block.
            IntPtr native_name = JNIEnv.NewString(name);
            // The try begins only after NewString, so the finally block releases a reference that
            // was actually created.
            try
            {
                // One stack slot holds the single String parameter. stackalloc needs the unsafe
                // context declared on the method and class. The buffer only has to outlive the
                // call on the next lines, which completes before the method returns.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // This wraps the raw string handle as a JNI argument without taking ownership, so
                // the handle is still freed by the finally block and not by this value.
                __args[0] = new global::Java.Interop.JniArgumentValue(native_name);
                // For a Java enum, valueOf matches the exact, case-sensitive constant name.
                // ValueOf("CONNECTION_LOST") yields the same constant as the ConnectionLost
                // property, while "ConnectionLost" or "connection_lost" makes Java throw
                // IllegalArgumentException, which surfaces in .NET as
                // Java.Lang.IllegalArgumentException.
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lmorpho/privomex/api/error/ErrorCode;", __args);
                // The result handle is a fresh local reference. TransferLocalRef lets the wrapper
                // take it over, so only the argument string still needs freeing.
                return GetObject<ErrorCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // This runs whether valueOf returned or threw, so a failed lookup does not leave
                // the name string's local reference behind. Without it, a loop of failing calls
                // would keep filling the local reference table.
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        /// <summary>
        /// Method values.
        /// </summary>
        [Register("values", "()[Lmorpho/privomex/api/error/ErrorCode;", "")]
        public static unsafe ErrorCode[] Values()
        {
            // For a Java enum, values returns a fresh array in declaration order, so index i holds
            // the constant whose Ordinal() is i. GetArray copies it into a new managed ErrorCode[]
            // and frees the Java array reference, so changing the result affects nothing else.
            // Each call repeats the round trip and the copy, so callers that iterate often can
            // keep the array.
            return (ErrorCode[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lmorpho/privomex/api/error/ErrorCode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(ErrorCode));
        }
    }
}
