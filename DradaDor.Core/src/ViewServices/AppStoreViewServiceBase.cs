/*
 * Opens the app store in two steps: the global configuration is read from the cache source, then
 * handed to a subclass that does the opening in OpenStoreAsync.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Configuration.State;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.ViewServices
{
    public abstract class AppStoreViewServiceBase : IAppStoreViewService
    {
        private readonly IGlobalConfigurationManager _globalConfigurationManager;

        protected AppStoreViewServiceBase(IGlobalConfigurationManager globalConfigurationManager)
        {
            _globalConfigurationManager = globalConfigurationManager;
        }

        public async Task OpenAsync(CancellationToken cancellationToken)
        {
            // These awaits omit ConfigureAwait(false), so OpenStoreAsync resumes on the caller's
            // captured context.
            var configuration = await _globalConfigurationManager.GetAsync(cancellationToken, ConfigurationSource.Cache);
            await OpenStoreAsync(configuration, cancellationToken);
        }

        protected abstract Task OpenStoreAsync(GlobalConfiguration configuration, CancellationToken cancellationToken);
    }
}
