using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Android.Net;
using DradaDor.Base.ErrorManagement;

namespace DradaDor.Droid.ErrorManagement
{
    /// <summary>
    /// Builds the Android HTTP handler for the API clients; redirects are followed only when the
    /// caller asks for it, so the authorize call can read the Location header itself.
    /// </summary>
    public class AndroidHttpMessageHandlerFactory : IHttpMessageHandlerFactory
    {
        public Task<HttpMessageHandler> CreateAsync(CancellationToken cancellationToken, bool handleRedirect = false)
        {
            return Task.FromResult<HttpMessageHandler>(new AndroidClientHandler { AllowAutoRedirect = handleRedirect });
        }
    }
}
