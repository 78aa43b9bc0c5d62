/*
 * Registers the application's services in a container in a fixed order, then bootstraps the core
 * module and builds its navigation graph. It also activates a country. It checks that the country
 * is enabled and loads its configuration. It then removes the previously active country
 * bootstrapper, restores the core registrations and rebuilds the navigation graph. Finally it
 * applies the matching country bootstrapper, if there is one. The only state shared between calls
 * is the currently active country bootstrapper. Initialize must run before activation, because the
 * configuration providers and the navigation service are resolved from the container when they are
 * used.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Configuration.Exceptions;
using DradaDor.Base.Configuration.Reader;
using DradaDor.Base.Configuration.State;
using DradaDor.Base.Countries;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Essentials;
using DradaDor.Base.FeatureFlipping;
using DradaDor.Base.Security;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.IO;
using DradaDor.Base.Services.Serialization;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Localization;

namespace DradaDor.Base.Bootstrap
{
    public abstract class BootstrapperBase : ICountryModuleActivator
    {
        /// <summary>
        /// Bootstrapper applied by the last successful activation. It is null before any activation
        /// and after activating a country with no matching bootstrapper. The next activation
        /// unbootstraps it before anything new is applied.
        /// </summary>
        private ICountryBootstrapper _currentCountryBootstrapper;
        public abstract IModuleBootstrapper CoreModuleBootstrapper { get; }

        /// <summary>
        /// Resolved from the container on every access, so it is usable only once ViewServices, or
        /// an override, has registered INavigationService.
        /// </summary>
        public virtual INavigationService NavigationService => Container.Resolve<INavigationService>();

        protected virtual ICountryConfigurationProvider CountryConfigurationProvider => Container.Resolve<ICountryConfigurationProvider>();

        protected virtual ICountryFeaturesConfigurationProvider CountryFeaturesConfigurationProvider => Container.Resolve<ICountryFeaturesConfigurationProvider>();

        protected virtual ICountryTechnicalConfigurationProvider CountryTechnicalConfigurationProvider => Container.Resolve<ICountryTechnicalConfigurationProvider>();

        protected IContainer Container { get; }

        protected BootstrapperBase(IContainer container)
        {
            Container = container;
        }

        protected abstract void PlatformServices();

        /// <summary>
        /// May be null; GetCountryBootstrapper treats null as an empty sequence.
        /// </summary>
        protected virtual IEnumerable<ICountryBootstrapper> CountryBootstrappers { get; }

        /// <summary>
        /// Linear scan that returns the first bootstrapper whose Country equals the argument, so
        /// later entries for the same country are ignored. It returns null when nothing matches or
        /// when the sequence is null.
        /// </summary>
        public ICountryBootstrapper GetCountryBootstrapper(Country country)
        {
            ICountryBootstrapper currentCountryBootstrapper = null;

            foreach (var countryBootstrapper in CountryBootstrappers ?? new ICountryBootstrapper[0])
            {
                if (countryBootstrapper.Country != country)
                {
                    continue;
                }

                currentCountryBootstrapper = countryBootstrapper;
                break;
            }

            return currentCountryBootstrapper;
        }

        protected virtual void Serialization()
        {
            Container
                .RegisterSingleton<IJsonSerializer, JsonSerializer>();
        }

        protected virtual void GlobalConfiguration()
        {
            Container
                .RegisterSingleton<IGlobalConfigurationManager, GlobalConfigurationManager>();
        }

        protected virtual void Configuration()
        {
            Container
                .RegisterSingleton<IConfigurationReader, ConfigurationReader>();

            GlobalConfiguration();

            Container
                .RegisterSingleton<ICountryFeaturesConfigurationManager, CountryFeaturesConfigurationManager>();
            Container.RegisterSingleton<ICountryTechnicalConfigurationManager, CountryTechnicalConfigurationManager>();
        }

        protected virtual void State()
        {

        }

        protected virtual void Services()
        {
            Container
                .RegisterTransient<IFileService, FileService>();
            Container.RegisterSingleton<IErrorHandler, ErrorHandler>();
            // Registers this same instance, so anything resolving ICountryModuleActivator calls
            // back into this bootstrapper and shares its current country state.
            Container.RegisterSingleton<ICountryModuleActivator>(() => this);
            Container.RegisterSingleton<ICountryService, CountryService>();
            Container.RegisterSingleton<IFeatureFlippingService, FeatureFlippingService>();
            Container.RegisterSingleton<ITechnicalFeatureFlippingService, TechnicalFeatureFlippingService>();
            Container.RegisterSingleton<ICacheUpdateService, CacheUpdateService>();
            Container.RegisterSingleton<ITaskManagerFactory, TaskManagerFactory>();
            Container.RegisterSingleton<IScaManagerFactory, ScaManagerFactory>();
            Container.RegisterSingleton<IEncryptService, EncryptService>();
        }

        protected virtual void Essentials()
        {
            Container
                .RegisterSingleton<IPreferences, Preferences>();
            Container.RegisterSingleton<IScreenTracking, ScreenTracking>();
            Container.RegisterSingleton<ISecureStorage, SecureStorage>();
            Container.RegisterSingleton<IBrowserService, BrowserService>();
            Container.RegisterSingleton<ILocationEssentials, LocationEssentials>();
            Container.RegisterSingleton<IEmailService, EmailService>();
            Container.RegisterSingleton<IVersionTracking, VersionTracking>();
            Container.RegisterSingleton<IPhoneDialer, PhoneDialer>();
        }

        protected virtual void ViewServices()
        {
            Container
                .RegisterSingleton<INavigationGraph, NavigationGraph>();
            Container.RegisterSingleton<INavigationService, NavigationService>();
        }

        /// <summary>
        /// Private and not virtual; Initialize calls it after Configuration and before Services.
        /// </summary>
        private void SystemIo()
        {
            Container
                .RegisterSingleton<IFileService, FileService>();
        }

        public void Initialize()
        {
            // The container registers itself first so that every later registration and module
            // bootstrapper can resolve IContainer.
            Container.RegisterSingleton<IContainer>(() => Container);

            PlatformServices();

            Localization();
            Serialization();
            Configuration();
            SystemIo();
            State();
            Services();

            Essentials();

            ViewServices();

            // Core module bootstrapping runs last, after every shared registration is in place.
            CoreModuleBootstrapper.Bootstrap(Container);
            // No country is active yet, so the first graph is built with null features and
            // technical configuration.
            CoreModuleBootstrapper.UpdateNavigationGraph(NavigationService, null, null);
        }

        private void Localization()
        {
            Container
                .RegisterSingleton<ILocalize, Localize>();
        }

        public async Task<bool> ActivateModuleForCountryAsync(Country country)
        {
            // When the country is disabled this returns false, and the current bootstrapper and
            // navigation graph stay untouched.
            var isCountryEnabled = await CountryConfigurationProvider.IsCountryEnabledAsync(country, CancellationToken.None).ConfigureAwait(false);

            if (!isCountryEnabled)
            {
                return false;
            }

            var technicalConfiguration =
                await CountryTechnicalConfigurationProvider.GetTechnicalConfigurationAsync(country, CancellationToken.None, true).ConfigureAwait(false);

            // Missing configuration throws before any unbootstrap, so a failed activation leaves
            // the previous country fully in place.
            if (technicalConfiguration == null)
            {
                throw new ConfigurationException("Technical configuration not found");
            }

            DradaDor.Models.Configuration.CountryFeaturesConfiguration featuresConfiguration = null;

            // Features configuration is loaded only for a logged-in user. Otherwise it stays null
            // and is passed as null to both graph updates.
            if (await IsUserLoggedInAsync().ConfigureAwait(false))
            {
                featuresConfiguration =
                    await CountryFeaturesConfigurationProvider.GetFeaturesConfigurationAsync(country, CancellationToken.None, true).ConfigureAwait(false);

                if (featuresConfiguration == null)
                {
                    throw new ConfigurationException("Features configuration not found");
                }
            }

            // Removes the previous country's registrations, then runs core bootstrapping again so
            // core registrations are applied afresh before the new country is added.
            if (_currentCountryBootstrapper != null)
            {
                _currentCountryBootstrapper.Unbootstrap(Container);
                CoreModuleBootstrapper.Bootstrap(Container);
            }
            // The graph is reset and rebuilt from the core module first, so no entries from the
            // previous country remain and the country module can then add to the core graph.
            NavigationService.ResetNavigationGraph();
            CoreModuleBootstrapper.UpdateNavigationGraph(NavigationService, featuresConfiguration, technicalConfiguration);

            var countryBootstrapper = GetCountryBootstrapper(country);

            // An enabled country without its own bootstrapper still counts as success. Clearing
            // the field stops the next activation from unbootstrapping a module that is no longer
            // applied.
            if (countryBootstrapper == null)
            {
                _currentCountryBootstrapper = null;
                return true;
            }

            countryBootstrapper.Bootstrap(Container);
            countryBootstrapper.UpdateNavigationGraph(NavigationService, featuresConfiguration, technicalConfiguration);
            // Recorded only after the country's bootstrap and graph update have both completed.
            _currentCountryBootstrapper = countryBootstrapper;

            return true;
        }

        /// <summary>
        /// Login state is read from secure storage resolved at call time.
        /// </summary>
        private async Task<bool> IsUserLoggedInAsync()
        {
            var secureStorage = Container.Resolve<ISecureStorage>();
            return await secureStorage.IsUserLoggedInAsync().ConfigureAwait(false);
        }
    }
}
