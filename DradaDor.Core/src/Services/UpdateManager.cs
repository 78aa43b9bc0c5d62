using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Core.ViewServices;

namespace DradaDor.Core.Services
{
    /// <summary>
    /// Specific update manager implementation.
    /// </summary>
    /// <seealso cref="DradaDor.Core.Services.IUpdateManager" />
    public class UpdateManager : IUpdateManager
    {
        #region Fields
        private readonly ICountryTechnicalConfigurationProvider _countryTechnicalConfigurationProvider;
        private readonly IAppStoreViewService _appStoreViewService;
        private readonly IVersionTracking _versionTracking;
        #endregion

        #region Constructors
        public UpdateManager(ICountryTechnicalConfigurationProvider countryTechnicalConfigurationProvider,
                             IAppStoreViewService appStoreViewService,
                             IVersionTracking versionTracking)
        {
            _appStoreViewService = appStoreViewService;
            _versionTracking = versionTracking;
            _countryTechnicalConfigurationProvider = countryTechnicalConfigurationProvider;
        }
        #endregion

        #region IUpdateManager Implementation
        /// <summary>
        /// Determine if an update of the application should be requested to the user.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>True if it is mandatory to request the user to update the application, false otherwise.</returns>
        public async Task<bool> ShouldRequestUpdateAsync(CancellationToken cancellationToken)
        {
            // The configuration is read with the second argument false; a null configuration or a
            // null minimum version never forces an update.
            var technicalConfiguration = await _countryTechnicalConfigurationProvider.GetTechnicalConfigurationAsync(cancellationToken, false).ConfigureAwait(false);

            var currentApplicationVersion = _versionTracking.CurrentVersion();
            // When the installed version cannot be read, no update is requested, so a missing
            // version never locks the user out.
            if(currentApplicationVersion != null)
            {
                // If this condition is true, it means we need to request a new update as the user has not the minimum supported version.
                if(technicalConfiguration?.MinimumApplicationVersion != null && currentApplicationVersion < technicalConfiguration.MinimumApplicationVersion)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Request an update of the application to the user.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        public Task RequestUpdateAsync(CancellationToken cancellationToken)
        {
            // Only opens the store page; nothing here checks that the user actually installed the
            // update.
            return _appStoreViewService.OpenAsync(cancellationToken);
        }
        #endregion
    }
}
