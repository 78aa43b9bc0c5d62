/*
 * Outcomes of initialising the EPay SDK. SdkInitialized and SdkInitializingInProgress are states
 * rather than failures, and UnknownCode is the fallback.
 */
namespace DradaDor.Droid.Services.Payment.EPay.Listeners
{
    public enum EpaySdkInitializeErrorCode
    {
        AsmInitError,

        AsmMigrationError,

        InternalComponentError,

        InvalidPreviousVersion,

        KeyStoreInaccessible,

        SdkInitialized,

        SdkInitializingInProgress,

        SdkInitFailed,

        StorageComponentError,

        UnknownCode
    }
}
