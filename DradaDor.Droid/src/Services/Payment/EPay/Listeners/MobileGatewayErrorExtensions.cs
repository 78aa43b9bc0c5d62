using Com.Dalmevik.Mfs.Mwsdk.Mobilegateway;

namespace DradaDor.Droid.Services.Payment.EPay.Listeners
{
    /// <summary>
    /// Builds log text for gateway errors whose plain ToString output drops the SDK error code.
    /// </summary>
    public static class MobileGatewayErrorExtensions
    {
        /// <summary>
        /// Printable version of MGError when calling ToString() is useless.
        /// If error contains a serverError also, ToString() will print the server error
        /// and forget the SDKErrorCode which is not always equals to 'SERVER_ERROR'
        /// </summary>
        /// <param name="error">Thales MGError</param>
        /// <returns>Concatenation of 'SDKErrorCode', 'HTTPStatusCode', 'ServerErrorCode' and 'Message'</returns>
        public static string ToDiagnosticMessage(this IMobileGatewayError error)
        {
            // A null error still yields a loggable string, so the listeners can call this without
            // a null check.
            if (error == null)
            {
                return "Empty error";
            }

            return $"'SDKErrorCode': '{error.SDKErrorCode}', 'HTTPStatusCode': '{error.HTTPStatusCode}', 'ServerErrorCode':'{error.ServerErrorCode}', 'Message':'{error.Message}'";
        }
    }
}
