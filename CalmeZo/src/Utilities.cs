using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using Android.OS;
using NativeAuthenticationMode = Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode;
using NativeFactorStatus = Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS;
using NativeFactorType = Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE;
using NativeTransactionType = Ralsalio.Privomex.Sdk.Data.TransactionType;

namespace CalmeZo
{
    /// <summary>
    /// Conversions between the shared CalmeZo values and the native SDK values.
    /// </summary>
    internal static class Utilities
    {
        /// <summary>
        /// FaceServer has no native factor type and maps to the native Unknown.
        /// </summary>
        public static NativeFactorType ToNative(this AuthenticationFactorType type)
        {
            switch (type)
            {
                case AuthenticationFactorType.PinSrp: return NativeFactorType.PinSrp;
                case AuthenticationFactorType.Otp: return NativeFactorType.Otp;
                case AuthenticationFactorType.FaceDevice: return NativeFactorType.FaceDevice;
                case AuthenticationFactorType.Password: return NativeFactorType.PasswordSrp;
                case AuthenticationFactorType.PukSrp: return NativeFactorType.PukSrp;
                case AuthenticationFactorType.Finger: return NativeFactorType.FingerDevice;
                case AuthenticationFactorType.Sensor: return NativeFactorType.SensorDevice;
                case AuthenticationFactorType.DeviceOnly: return NativeFactorType.DeviceOnly;
                default: return NativeFactorType.Unknown;
            }
        }

        public static NativeAuthenticationMode ToNative(AuthenticationMode mode)
        {
            switch (mode)
            {
                case AuthenticationMode.ValidateOtp: return NativeAuthenticationMode.ValidateOtp;
                case AuthenticationMode.ValidateRoaming: return NativeAuthenticationMode.ValidateRoaming;
                case AuthenticationMode.ValidateReset: return NativeAuthenticationMode.ValidateReset;
                default: return NativeAuthenticationMode.Normal;
            }
        }

        /// <summary>
        /// SignUp is an authentication on the native side; Default has no native type and maps to
        /// the native Unknown.
        /// </summary>
        public static NativeTransactionType ToNative(TransactionType type)
        {
            switch (type)
            {
                case TransactionType.Registration: return NativeTransactionType.Registration;
                case TransactionType.Authentication:
                case TransactionType.SignUp: return NativeTransactionType.Authentication;
                case TransactionType.Signature: return NativeTransactionType.Signature;
                case TransactionType.Update: return NativeTransactionType.UpdateAf;
                case TransactionType.Delete: return NativeTransactionType.DeleteKeyring;
                case TransactionType.Roaming: return NativeTransactionType.Roaming;
                case TransactionType.OfflineAuthentication: return NativeTransactionType.OfflineAuthentication;
                default: return NativeTransactionType.Unknown;
            }
        }

        public static NativeFactorStatus ToNative(StatusType status)
        {
            switch (status)
            {
                case StatusType.Valid: return NativeFactorStatus.Valid;
                case StatusType.Locked: return NativeFactorStatus.Locked;
                case StatusType.Blocked: return NativeFactorStatus.Blocked;
                case StatusType.MustChange: return NativeFactorStatus.MustChange;
                case StatusType.RegistrationLocked: return NativeFactorStatus.RegistrationLocked;
                case StatusType.RegistrationBlocked: return NativeFactorStatus.RegistrationBlocked;
                case StatusType.Suspended: return NativeFactorStatus.Suspended;
                case StatusType.NotEnroled: return NativeFactorStatus.NotEnroled;
                case StatusType.Skipped: return NativeFactorStatus.Skipped;
                default: return NativeFactorStatus.Unknown;
            }
        }

        public static byte[] ToUtf8Bytes(string text)
        {
            return text == null ? null : Encoding.UTF8.GetBytes(text);
        }

        /// <summary>
        /// Null options stay null; each entry becomes a string extra of the bundle.
        /// </summary>
        public static Bundle ToBundle(IDictionary<string, string> options)
        {
            if (options == null)
            {
                return null;
            }

            var bundle = new Bundle();
            foreach (var option in options)
            {
                bundle.PutString(option.Key, option.Value);
            }
            return bundle;
        }

        /// <summary>
        /// Releases the native callback once its task has finished, then hands on the task's
        /// result, or rethrows its exception as it was thrown.
        /// </summary>
        public static T DisposeAndContinue<T>(this Task<T> task, IDisposable callback)
        {
            callback?.Dispose();
            return task.GetAwaiter().GetResult();
        }

        public static void DisposeAndContinue(this Task task, IDisposable callback)
        {
            callback?.Dispose();
            task.GetAwaiter().GetResult();
        }

        public static AuthenticationFactorType ToShared(NativeFactorType type)
        {
            if (type == null) return AuthenticationFactorType.Unknown;
            if (type.Equals(NativeFactorType.PinSrp)) return AuthenticationFactorType.PinSrp;
            if (type.Equals(NativeFactorType.Otp)) return AuthenticationFactorType.Otp;
            if (type.Equals(NativeFactorType.FaceDevice)) return AuthenticationFactorType.FaceDevice;
            if (type.Equals(NativeFactorType.PasswordSrp)) return AuthenticationFactorType.Password;
            if (type.Equals(NativeFactorType.PukSrp)) return AuthenticationFactorType.PukSrp;
            if (type.Equals(NativeFactorType.FingerDevice)) return AuthenticationFactorType.Finger;
            if (type.Equals(NativeFactorType.SensorDevice)) return AuthenticationFactorType.Sensor;
            if (type.Equals(NativeFactorType.DeviceOnly)) return AuthenticationFactorType.DeviceOnly;
            return AuthenticationFactorType.Unknown;
        }

        public static StatusType ToShared(NativeFactorStatus status)
        {
            if (status == null) return StatusType.Unknown;
            if (status.Equals(NativeFactorStatus.Valid)) return StatusType.Valid;
            if (status.Equals(NativeFactorStatus.Locked)) return StatusType.Locked;
            if (status.Equals(NativeFactorStatus.Blocked)) return StatusType.Blocked;
            if (status.Equals(NativeFactorStatus.MustChange)) return StatusType.MustChange;
            if (status.Equals(NativeFactorStatus.RegistrationLocked)) return StatusType.RegistrationLocked;
            if (status.Equals(NativeFactorStatus.RegistrationBlocked)) return StatusType.RegistrationBlocked;
            if (status.Equals(NativeFactorStatus.Suspended)) return StatusType.Suspended;
            if (status.Equals(NativeFactorStatus.NotEnroled)) return StatusType.NotEnroled;
            if (status.Equals(NativeFactorStatus.Skipped)) return StatusType.Skipped;
            return StatusType.Unknown;
        }

        public static DateTime ToDateTime(Java.Util.Date date)
        {
            return date == null ? DateTime.MinValue : DateTimeOffset.FromUnixTimeMilliseconds(date.Time).UtcDateTime;
        }

        public static DateTime? ToNullableDateTime(Java.Util.Date date)
        {
            return date == null ? (DateTime?)null : ToDateTime(date);
        }
    }
}
