/*
 * Contract that turns an HttpRequestMessage into an HttpResponseMessage asynchronously.
 */
using System.Net.Http;
using System.Threading.Tasks;

namespace DradaDor.Base.Api
{
    public interface IFakeHttpMessageHandlerDelegate
    {
        Task<HttpResponseMessage> SendAsync(HttpRequestMessage request);
    }
}
