// Stand-in for Xamarin.Android.Net.AndroidClientHandler (Mono.Android): the HTTP handler over the
// platform's network stack; here .NET's own handler. Redirects are followed as Android's
// HttpURLConnection follows them: only to the same protocol, so a redirect to another scheme (an
// app link such as myveltalixglobal://...) comes back to the caller as the 3xx response.
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Xamarin.Android.Net
{
    public class AndroidClientHandler : HttpClientHandler
    {
        const int MaxRedirects = 20;

        public AndroidClientHandler()
        {
            base.AllowAutoRedirect = false;
        }

        public new bool AllowAutoRedirect { get; set; } = true;

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
            for (var hops = 0; AllowAutoRedirect && hops < MaxRedirects && (int) response.StatusCode is 301 or 302 or 303 or 307 or 308; hops++) {
                var location = response.Headers.Location;
                if (location == null)
                    break;
                var target = location.IsAbsoluteUri ? location : new Uri(request.RequestUri, location);
                if (target.Scheme != request.RequestUri.Scheme)
                    break;
                var next = new HttpRequestMessage((int) response.StatusCode is 307 or 308 ? request.Method : HttpMethod.Get, target);
                foreach (var header in request.Headers)
                    next.Headers.TryAddWithoutValidation(header.Key, header.Value);
                response.Dispose();
                request = next;
                response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
            }
            return response;
        }
    }
}
