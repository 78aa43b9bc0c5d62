/*
 * Disposable source of raw configuration streams: one global stream, plus features or technical
 * streams chosen by a file prefix. Each call may yield null.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.Configuration.Stream
{
    public interface IConfigurationStreamProvider : IDisposable
    {
        Task<System.IO.Stream?> GetGlobalConfigurationStreamAsync(CancellationToken cancellationToken);

        Task<System.IO.Stream?> GetFeaturesCountryConfigurationStreamAsync(string filePrefix, CancellationToken cancellationToken);

        Task<System.IO.Stream?> GetTechnicalCountryConfigurationStreamAsync(string filePrefix, CancellationToken cancellationToken);
    }
}
