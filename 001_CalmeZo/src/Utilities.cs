using System;
using NativeFactorStatus = Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS;
using NativeFactorType = Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE;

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
