/*
 * Opens a URL asynchronously; implementations act as interchangeable browser authentication
 * strategies.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.Browser
{
    public interface IBrowserAuthentificationStrategy
    {
        Task OpenAsync(string url, CancellationToken cancellationToken);
    }
}
