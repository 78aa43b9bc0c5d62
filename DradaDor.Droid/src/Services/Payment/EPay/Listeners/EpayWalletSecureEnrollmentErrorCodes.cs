/*
 * Error codes from secure wallet enrollment: communication, connectivity, server and JSON errors,
 * a re-enrollment request, WSE-specific failures, and Unknown as the fallback.
 */
namespace DradaDor.Droid.Services.Payment.EPay.Listeners
{

    public enum EpayWalletSecureEnrollmentErrorCodes
    {
        CommonCommError,

        CommonNoInternet,

        CommonServerError,

        JsonParsingError,

        ReEnrollmentRequired,

        WseAsmError,

        WseDownloadError,

        WseErrorComputeAuthValueFailedCertException,

        WseErrorComputeAuthValueFailedPackageNotFound,

        WseErrorInitSession,

        WseInternalError,

        WseLukNotFound,

        WseLukReplacementError,

        WseRequestError,

        WseStorageAccessError,

        Unknown
    }
}
