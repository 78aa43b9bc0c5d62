/*
 * Tests whether a response's status code lies in the redirect range.
 */
using System.Net.Http;

namespace DradaDor.Base.Helpers
{
    public static class HttpResponseMessageHelper
    {
        private const int HttpRedirectStatusCodeStart = 300;
        private const int HttpRedirectStatusCodeEnd = 399;

        public static bool IsRedirectStatusCode(this HttpResponseMessage httpResponseMessage)
        {
            // Both bounds are inclusive, so 300 and 399 match while 299 and 400 do not.
            return (int)httpResponseMessage.StatusCode >= HttpRedirectStatusCodeStart
                   && (int)httpResponseMessage.StatusCode <= HttpRedirectStatusCodeEnd;
        }
    }
}
