/*
 * Turns a Tap and Pay status code into a short log text. Five known Tap and Pay codes get fixed
 * messages.
 */
using Android.Gms.Common.Apis;
using Com.Google.Android.Gms.Tapandpay;

namespace DradaDor.Droid.Services.Payment.GPay;

public static class GPayHelper
{
    public static string GetTapAndPayStatusCodesMessage(int tapAndPayStatusCode)
    {
        // Any other code falls back to the common status code string prefixed with "GPay ", so
        // every input yields a message.
        return tapAndPayStatusCode switch
        {
            (int)TapAndPayStatusCodes.TapAndpayTokenNotFound => "GPay Token Not Found",
            (int)TapAndPayStatusCodes.TapAndpayInvalidTokenState => "GPay Invalid Token State",
            (int)TapAndPayStatusCodes.TapAndpayNoActiveWallet => "GPay No Active Wallet",
            (int)TapAndPayStatusCodes.TapAndpayAttestationError => "GPay Attestation Error",
            (int)TapAndPayStatusCodes.TapAndpayUnavailable => "GPay Unavailable",
            _ => "GPay " + CommonStatusCodes.GetStatusCodeString(tapAndPayStatusCode)
        };
    }
}
