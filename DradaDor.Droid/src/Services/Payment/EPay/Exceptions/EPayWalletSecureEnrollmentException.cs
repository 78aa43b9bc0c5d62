using System;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model;

namespace DradaDor.Droid.Services.Payment.EPay.Exceptions
{
    /// <summary>
    /// Keeps both the SDK and RENDAREN codes so callers can branch on either; the message falls back to
    /// the SDK code name.
    /// </summary>
    public class EPayWalletSecureEnrollmentException : Exception
    {
        public int RendarenErrorCode { get; }

        public WalletSecureEnrollmentErrorCodes SdkErrorCode { get; }

        public EPayWalletSecureEnrollmentException(
            WalletSecureEnrollmentErrorCodes sdkErrorCode,
            int rendarenErrorCode,
            string? message
        ) : base(message ??
                 sdkErrorCode.ToString())
        {
            SdkErrorCode = sdkErrorCode;
            RendarenErrorCode = rendarenErrorCode;
        }
    }
}
