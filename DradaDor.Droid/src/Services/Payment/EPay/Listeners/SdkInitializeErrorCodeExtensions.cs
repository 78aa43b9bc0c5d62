/*
 * Converts the SDK's initialisation result code into the app's EpaySdkInitializeErrorCode, using
 * the same first-match chain of equality checks as the payment service conversion.
 */
using Com.Dalmevik.Mfs.Mwsdk.Sdkconfig;

namespace DradaDor.Droid.Services.Payment.EPay.Listeners
{
    public static class SdkInitializeErrorCodeExtensions
    {
        public static EpaySdkInitializeErrorCode ToDotnetEnumeration(this SDKInitializeErrorCode code)
        {
            // SdkInitialized is the success outcome and is returned as a value, just like the
            // errors.
            if (code == SDKInitializeErrorCode.SdkInitialized)
            {
                return EpaySdkInitializeErrorCode.SdkInitialized;
            }

            if (code == SDKInitializeErrorCode.AsmInitError)
            {
                return EpaySdkInitializeErrorCode.AsmInitError;
            }

            if (code == SDKInitializeErrorCode.AsmMigrationError)
            {
                return EpaySdkInitializeErrorCode.AsmMigrationError;
            }

            if (code == SDKInitializeErrorCode.InternalComponentError)
            {
                return EpaySdkInitializeErrorCode.InternalComponentError;
            }

            if (code == SDKInitializeErrorCode.InvalidPreviousVersion)
            {
                return EpaySdkInitializeErrorCode.InvalidPreviousVersion;
            }

            if (code == SDKInitializeErrorCode.KeyStoreInaccessible)
            {
                return EpaySdkInitializeErrorCode.KeyStoreInaccessible;
            }

            if (code == SDKInitializeErrorCode.SdkInitFailed)
            {
                return EpaySdkInitializeErrorCode.SdkInitFailed;
            }

            if (code == SDKInitializeErrorCode.StorageComponentError)
            {
                return EpaySdkInitializeErrorCode.StorageComponentError;
            }

            // An initialisation still in progress is reported separately from SdkInitFailed, so a
            // caller can tell running from failed.
            if (code == SDKInitializeErrorCode.SdkInitializingInProgress)
            {
                return EpaySdkInitializeErrorCode.SdkInitializingInProgress;
            }

            // Any code not checked above ends here as UnknownCode instead of throwing.
            return EpaySdkInitializeErrorCode.UnknownCode;
        }
    }
}
