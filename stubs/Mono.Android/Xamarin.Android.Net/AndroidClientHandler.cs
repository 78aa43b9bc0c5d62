// Stand-in for Xamarin.Android.Net.AndroidClientHandler (Mono.Android): the HTTP handler over the
// platform's network stack; here .NET's own handler.
using System.Net.Http;

namespace Xamarin.Android.Net
{
    public class AndroidClientHandler : HttpClientHandler
    {
    }
}
