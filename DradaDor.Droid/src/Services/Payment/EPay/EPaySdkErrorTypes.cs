namespace DradaDor.Droid.Services.Payment.EPay
{
    public enum EPaySdkErrorTypes
    {
        /// <summary>
        /// Callers handle a device that cannot run the wallet separately from failures at run time.
        /// </summary>
        HardwareNotCompatible,

        InvalidMgConfiguration,

        MgFailed,

        WSEFailed,

        /// <summary>
        /// SdkNeedWipe and WipeSqlite lead to clearing stored wallet data.
        /// </summary>
        SdkNeedWipe,

        SdkNotInitialized,

        ActivatedPaymentServiceNotAvailable,

        /// <summary>
        /// Card states must be synced before going on.
        /// </summary>
        SyncNeeded,

        /// <summary>
        /// Something went wrong in the server, users can not add more cards to their wallet.
        /// </summary>
        CardStuck,
        WipeSqlite,

        EnrollmentServiceUnavailable
    }

    public enum EpayEnrollmentStatus
    {
        EnrollmentComplete,
        EnrollmentInProgress,

        EnrollmentNeeded,
        Unknown
    }
}
