/*
 * Wires up the core app layer for dependency injection. The constructor fixes the list of feature
 * modules. RegisterServices first lets the repository base class register its services, then calls
 * one helper per feature area to bind interfaces to implementations on the container. Each binding
 * gets its own lifetime: singleton, transient or scoped. Two interfaces, the V1 affiliates API and
 * the compatibility check, have several implementations registered under enum keys, each with a
 * factory that returns the key to use. RegisterApiClients is the only virtual helper, so a
 * subclass can replace the API client and app-service bindings.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.Base;
using DradaDor.Api.Base.Benefits;
using DradaDor.Api.Base.Notification;
using DradaDor.Api.V1.AddCard;
using DradaDor.Api.V1.Products;
using DradaDor.Api.V2.Authorize;
using DradaDor.Api.V1.Cards;
using DradaDor.Api.V1.Complementaries;
using DradaDor.Api.V1.Transactions;
using DradaDor.Api.V1.Affiliates;
using DradaDor.Api.V1.Categories;
using DradaDor.Api.V1.Devices;
using DradaDor.Api.V1.Layouts;
using DradaDor.Api.V1.Loops;
using DradaDor.Api.V1.ServiceFiltering;
using DradaDor.Api.V1.Account;
using DradaDor.Api.V1.BalanceDetails;
using DradaDor.Api.V1.Configurations;
using DradaDor.Api.V1.Contact;
using DradaDor.Api.V1.Identity;
using DradaDor.Api.V1.Logout;
using DradaDor.Api.V1.Communications;
using DradaDor.Api.V1.Google;
using DradaDor.Api.V1.MerchantEmv;
using DradaDor.Api.V1.OptIn;
using DradaDor.Api.V1.PhoneNumber;
using DradaDor.Api.V1.RemoteConfiguration;
using DradaDor.Api.V1.UserActions;
using DradaDor.Api.V1.UserProfiles;
using DradaDor.Api.V2.Sca;
using DradaDor.Base.Modules;
using DradaDor.Base.Sca;
using DradaDor.Core.AppServices.Balance;
using DradaDor.Core.AppServices.Cards;
using DradaDor.Core.AppServices.Layouts;
using DradaDor.Core.AppServices.Outlets;
using DradaDor.Core.AppServices.Sca;
using DradaDor.Core.AppServices.Token;
using DradaDor.Core.AppServices.Transactions;
using DradaDor.Core.AppServices.UserProfile;
using DradaDor.Core.Modules.Biometrics;
using DradaDor.Core.Services.Affiliates;
using DradaDor.Core.Services.AddCard;
using DradaDor.Core.Services.BalanceDetails;
using DradaDor.Core.Services.Batch;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Services.Cards.ChangePinEncryptionStrategy;
using DradaDor.Core.Services.CustomErrorDialogs;
using DradaDor.Core.Services.DeepLinking;
using DradaDor.Core.Services.Devices;
using DradaDor.Core.Services.Google;
using DradaDor.Core.Services.Layout;
using DradaDor.Core.Services.Engagement;
using DradaDor.Core.Services.Payment.Providers.QrCodePay;
using DradaDor.Core.Services.PopinManager;
using DradaDor.Core.Services.OptIn;
using DradaDor.Core.Services.Deals;
using DradaDor.Core.Services.Language;
using DradaDor.Core.Services.Sca;
using DradaDor.Core.Services.Authenticate;
using DradaDor.Core.Services.Authorize;
using DradaDor.Core.Services.MerchantEmv;
using DradaDor.Core.Services.News;
using DradaDor.Core.Services.PhoneNumber;
using DradaDor.Core.Services.SmsPayment;
using DradaDor.Core.Services.FormattedVersion;
using DradaDor.Core.Services.TabsService;
using DradaDor.Core.Modules.ActivateCard;
using DradaDor.Core.Modules.Base.Validators;
using DradaDor.Core.Modules.CardSettings.BlockPermanently;
using DradaDor.Core.Modules.CardSettings.Materialization.Factory;
using DradaDor.Core.Modules.Deals;
using DradaDor.Core.Modules.DeepLinking;
using DradaDor.Core.Modules.DeepLinking.Factory;
using DradaDor.Core.Modules.VeltalixBenefits;
using DradaDor.Core.Modules.News;
using DradaDor.Core.Modules.Outlets;
using DradaDor.Core.Modules.SCA;
using DradaDor.Core.Modules.AddCard;
using DradaDor.Core.Modules.BalanceDetails;
using DradaDor.Core.Modules.CardDetail;
using DradaDor.Core.Modules.CardSettings;
using DradaDor.Core.Modules.CardsList;
using DradaDor.Core.Modules.Start;
using DradaDor.Core.Modules.CountrySelection;
using DradaDor.Core.Modules.CreateAccount;
using DradaDor.Core.Modules.Discover;
using DradaDor.Core.Modules.Discover.AffiliatesFiltersList;
using DradaDor.Core.Modules.Discover.AffiliatesSearch;
using DradaDor.Core.Modules.Home;
using DradaDor.Core.Modules.IntroductivePage;
using DradaDor.Core.Modules.MainPage;
using DradaDor.Core.Modules.MorePage;
using DradaDor.Core.Modules.NotificationList;
using DradaDor.Core.Modules.Payment;
using DradaDor.Core.Modules.TransactionList;
using DradaDor.Core.Modules.UpdateApplication;
using DradaDor.Core.Modules.UserData;
using DradaDor.Core.Modules.UserProfile;
using DradaDor.Core.Modules.AccountPage;
using DradaDor.Core.Services;
using DradaDor.Core.Services.BlockAndReplace;
using DradaDor.Core.Services.Account;
using DradaDor.Core.Services.Outlets;
using DradaDor.Core.Services.Categories;
using DradaDor.Core.Services.Compatibility;
using DradaDor.Core.Services.Contact;
using DradaDor.Core.Services.VeltalixBenefits;
using DradaDor.Core.Services.Identity;
using DradaDor.Core.Services.Loops;
using DradaDor.Core.Services.Payment;
using DradaDor.Core.Services.RemoteConfiguration;
using DradaDor.Core.Services.ServiceFiltering;
using DradaDor.Core.Services.StrongCustomerAuthentication;
using DradaDor.Core.Services.Transactions;
using DradaDor.Core.Services.UserActions;
using DradaDor.Core.Services.UserCountry;
using DradaDor.Api.V1.Banners;
using DradaDor.Repository.Bootstrap;
using DradaDor.Repository.Core.Affiliates;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Configuration.State;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.FeatureFlipping;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.RemoteConfiguration;
using DradaDor.Base.Countries;
using DradaDor.Base.Utilities;
using DradaDor.Models.Enums;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Bootstrap
{
    /// <summary>
    /// Extends the repository bootstrapper with the app's module list and the core service
    /// bindings. The constructor only builds modules; nothing is put on a container until
    /// RegisterServices is called.
    /// </summary>
    public class CoreModuleBootstrapper : RepositoryBootstrapper
    {
        /// <summary>
        /// Builds every module instance eagerly, so all of them exist as soon as the bootstrapper
        /// does. The array holds 29 modules, and anything enumerating Modules sees them in the
        /// order listed here.
        /// </summary>
        public CoreModuleBootstrapper()
        {
            Modules = new IModule[]
            {
                new StartModule(),
                new CountrySelectionModule(),
                new IntroductivePageModule(),
                new CreateAccountModule(),
                new MainPageModule(),
                new DiscoverModule(),
                new CardsListModule(),
                new CardDetailModule(),
                new CardSettingsModule(),
                new TransactionListModule(),
                new BalanceDetailsModule(),
                new AffiliatesFiltersListModule(),
                new PaymentModule(),
                new AddCardModule(),
                new AffiliatesSearchModule(),
                new DealsModule(),
                new NewsModule(),
                new OutletsModule(),
                new VeltalixBenefitsModule(),
                new MorePageModule(),
                new UserProfileModule(),
                new UserDataModule(),
                new ScaModule(),
                new UpdateApplicationModule(),
                new HomeModule(),
                new AccountMenuModule(),
                new OngoingProcessDeepLinkingModule(),
                new BiometricsModule(),
                new NotificationListModule()
            };
        }

        /// <summary>
        /// Get-only override backed by the array assigned in the constructor, so the module list
        /// cannot be replaced after construction.
        /// </summary>
        public override IEnumerable<IModule> Modules { get; }

        /// <summary>
        /// Binds services in a fixed sequence: the repository base first, then each core helper in
        /// turn.
        /// </summary>
        public override void RegisterServices(IContainer container)
        {
            // Keep this call first. The repository bootstrapper's bindings are then made before
            // any here, so any interface also bound below is registered after the base one.
            base.RegisterServices(container);
            RegisterBenefitServices(container);
            // This helper adds a key factory that takes ICountryFeaturesConfigurationProvider.
            // That provider is bound further down, by RegisterRemoteConfigurationService, so these
            // two calls are not in dependency order.
            RegisterV1BenefitServices(container);
            RegisterV2BenefitServices(container);
            RegisterV1MerchantEmvServices(container);
            RegisterGoogleApiServices(container);
            // Dispatched virtually. A subclass override runs here in place of the bindings in
            // RegisterApiClients unless that override calls the base method.
            RegisterApiClients(container);
            RegisterCommonServices(container);
            RegisterLoginServices(container);
            RegisterCardServices(container);
            RegisterMerchantEmvServices(container);
            RegisterGoogleServices(container);
            RegisterUserProfileServices(container);
            RegisterTransactionServices(container);
            RegisterBalanceDetailsServices(container);
            RegisterAffiliateServices(container);
            RegisterLoopsService(container);
            RegisterAccountService(container);
            RegisterWizardServices(container);
            RegisterOptInService(container);
            RegisterRemoteConfigurationService(container);
            RegisterFormattedVersionService(container);
            RegisterFactories(container);
            RegisterIdentityService(container);
            RegisterRateTheAppTrigger(container);
            RegisterDealsServices(container);
            RegisterNewsServices(container);
            RegisterSmsPaymentServices(container);
            RegisterOutletsServices(container);
            RegisterVeltalixBenefitsServices(container);
            RegisterIEmvQrCodeParser(container);
            RegisterAmountValidatorStrategy(container);
            RegisterCustomErrorDialogsService(container);
            RegisterCompatibility(container);
            RegisterConfigurationService(container);
            RegisterPhoneNumberServices(container);
            RegisterDevicesServices(container);
            RegisterPayment(container);
            RegisterBlockAndReplaceService(container);
            RegisterDeepLinkingServices(container);
            RegisterScaTransactionService(container);
            RegisterContactService(container);
            RegisterScaManager(container);
            RegisterUserCountryService(container);
            RegisterBatchUserService(container);
            RegisterEngagementServices(container);
            RegisterPhoneNumberValidatorsService(container);
        }

        /// <summary>
        /// Binds the API clients and the app-service layer. Each transient factory interface is
        /// followed by the app services it groups, and those are bound by their concrete class
        /// only, with no interface.
        /// </summary>
        protected virtual void RegisterApiClients(IContainer container)
        {
            // The Google, benefit, challenge and authorize clients, together with the authorize
            // and SCA connect APIs, are singletons, unlike the transient app services further
            // down.
            container.RegisterSingleton<IGoogleApiClient, GoogleApiClient>();
            container.RegisterSingleton<IBenefitApiClient, BenefitApiClient>();
            container.RegisterSingleton<IChallengeApiClient, ChallengeApiClient>();
            container.RegisterSingleton<IAuthorizeApiClient, AuthorizeApiClient>();
            container.RegisterSingleton<IAuthorizeApi, AuthorizeApi>();
            container.RegisterSingleton<IScaConnectApi, ScaConnectApi>();

            // The SCA connect service and the challenge app service get singleton lifetime, while
            // the factory between them is transient. The challenge app service is bound by its
            // class alone.
            container.RegisterSingleton<IScaConnectService, ScaConnectService>();
            container.RegisterTransient<IScaConnectAppServiceFactory, ScaConnectAppServiceFactory>();
            container.RegisterSingleton<ScaConnectChallengeAppService>();
            
            // Card group: the factory plus seven concrete query app services, all transient.
            container.RegisterTransient<ICardsAppServiceFactory, CardsAppServiceFactory>();
            container.RegisterTransient<GetCardsAppService>();
            container.RegisterTransient<GetCardByReferenceAppService>();
            container.RegisterTransient<GetCardByCardAndProductReferenceAppService>();
            container.RegisterTransient<GetCardLastUpdateAppService>();
            container.RegisterTransient<GetCardsLastUpdateAppService>();
            container.RegisterTransient<GetCardsCacheValidAppService>();
            container.RegisterTransient<GetCardDigitizationDataAppService>();

            // User profile group: the factory plus three app services, all transient.
            container.RegisterTransient<IUserProfileAppServiceFactory, UserProfileAppServiceFactory>();
            container.RegisterTransient<GetUserProfileAppService>();
            container.RegisterTransient<GetUserProfileEditionConfigurationAppService>();
            container.RegisterTransient<GetTechnicalUserProfileAppService>();

            // Transactions group: the factory plus four app services, all transient.
            container.RegisterTransient<ITransactionsAppServiceFactory, TransactionsAppServiceFactory>();
            container.RegisterTransient<GetTransactionsAppService>();
            container.RegisterTransient<GetTransactionStatusTypeAppService>();
            container.RegisterTransient<GetTransactionsLastUpdateAppService>();
            container.RegisterTransient<GetTransactionsDeclinedReasonAvailableAppService>();

            // Token group: the factory plus app services for the access token, the refresh token
            // and the auto-connect token.
            container.RegisterTransient<ITokenAppServiceFactory, TokenAppServiceFactory>();
            container.RegisterTransient<GetTokenAppService>();
            container.RegisterTransient<GetRefreshTokenAppService>();
            container.RegisterTransient<GetAutoConnectTokenAppService>();

            // Engagement layout group: one app service reads the layout composition and another
            // clears its cache.
            container.RegisterTransient<IEngagementLayoutAppServiceFactory, EngagementLayoutAppServiceFactory>();
            container.RegisterTransient<GetEngagementLayoutCompositionAppService>();
            container.RegisterTransient<EngagementLayoutClearCacheAppService>();

            // Outlets group: categories, service filtering and two loop queries, one of them by
            // product reference.
            container.RegisterTransient<IOutletsAppServiceFactory, OutletsAppServiceFactory>();
            container.RegisterTransient<GetOutletCategoriesAppService>();
            container.RegisterTransient<GetServiceFilteringAppService>();
            container.RegisterTransient<GetOutletLoopsAppService>();
            container.RegisterTransient<GetOutletLoopsByProductReferenceAppService>();

            // Balance details has a single app service behind its factory.
            container.RegisterTransient<IBalanceDetailsAppServiceFactory, BalanceDetailsAppServiceFactory>();
            container.RegisterTransient<GetBalanceDetailsAppService>();
        }

        /// <summary>
        /// Binds the configuration service as transient. It is called near the end of
        /// RegisterServices.
        /// </summary>
        private void RegisterConfigurationService(IContainer container)
        {
            container.RegisterTransient<IConfigurationService, ConfigurationService>();
        }

        private void RegisterAccountService(IContainer container)
        {
            container.RegisterTransient<IAccountService, AccountService>();
        }

        private static void RegisterOptInService(IContainer container)
        {
            container.RegisterTransient<IOptInService, OptInService>();
        }

        /// <summary>
        /// Binds the EMV QR code parser and validator together, both as transient.
        /// </summary>
        private static void RegisterIEmvQrCodeParser(IContainer container)
        {
            container.RegisterTransient<IEmvQrCodeParser, EmvQrCodeParser>();
            container.RegisterTransient<IEmvQrCodeValidator, EmvQrCodeValidator>();
        }

        private static void RegisterAmountValidatorStrategy(IContainer container)
        {
            container.RegisterTransient<IAmountValidatorStrategy, AmountValidatorStrategy>();
        }

        /// <summary>
        /// One transient error dialog service for each account action: password edit, email change,
        /// account deletion and phone number change.
        /// </summary>
        private static void RegisterCustomErrorDialogsService(IContainer container)
        {
            container.RegisterTransient<IEditPasswordErrorDialogService, EditPasswordErrorDialogService>();
            container.RegisterTransient<IChangeEmailErrorDialogService, ChangeEmailErrorDialogService>();
            container.RegisterTransient<IDeleteAccountErrorDialogService, DeleteAccountErrorDialogService>();
            container.RegisterTransient<IChangePhoneNumberErrorDialogService, ChangePhoneNumberErrorDialogService>();
        }

        private static void RegisterIdentityService(IContainer container)
        {
            container.RegisterTransient<IIdentityService, IdentityService>();
        }

        /// <summary>
        /// Factories for the validator cells, the card block reasons, card blocking, card
        /// activation, card materialization and deep linking, all transient.
        /// </summary>
        private void RegisterFactories(IContainer container)
        {
            container.RegisterTransient<IValidatorCellViewModelFactory, ValidatorCellViewModelFactory>();
            container.RegisterTransient<IBlockReasonFactory, BlockReasonFactory>();
            container.RegisterTransient<IBlockCardFactory, BlockCardFactory>();
            container.RegisterTransient<IActivateCardFactory, ActivateCardFactory>();
            container.RegisterTransient<IMaterializationFactory, MaterializationFactory>();
            container.RegisterTransient<IDeepLinkingFactory, DeepLinkingFactory>();
        }

        /// <summary>
        /// Binds the add-card wizard service and the create-account service, both transient.
        /// </summary>
        private static void RegisterWizardServices(IContainer container)
        {
            container.RegisterTransient<IAddCardService, AddCardService>();
            container.RegisterTransient<ICreateAccountService, CreateAccountService>();
        }

        /// <summary>
        /// Bindings shared across features, with mixed lifetimes. The environment provider,
        /// connectivity service, device info and update manager are singletons. The tabs service is
        /// scoped. The switch manager, the country configuration provider and the rest are
        /// transient.
        /// </summary>
        private static void RegisterCommonServices(IContainer container)
        {
            container.RegisterTransient<IConfigurationSwitchManager, ConfigurationSwitchManager>();
            // The environment provider is a singleton, while the switch manager above it and the
            // switchable country configuration provider below it are transient.
            container.RegisterSingleton<IEnvironmentProvider, SwitchEnvironmentProvider>();
            container.RegisterTransient<ICountryConfigurationProvider, SwitchableCountryConfigurationProvider>();
            container.RegisterTransient<ITimeoutProvider, TimeoutProvider>();
            container.RegisterSingleton<IConnectivityService, ConnectivityService>();
            container.RegisterTransient<IFeatureFlippingService, FeatureFlippingService>();
            container.RegisterTransient<INotificationApi, NotificationApi>();
            container.RegisterTransient<INotificationService, NotificationService>();
            container.RegisterSingleton<IDeviceInfo, DeviceInfo>();
            // TabsService is the only scoped binding in this helper.
            container.RegisterScope<ITabsService, TabsService>();
            container.RegisterTransient<ILanguageService, LanguageService>();
            container.RegisterSingleton<IUpdateManager, UpdateManager>();
        }

        /// <summary>
        /// Login, authorize, logout, token handling and user device info, all transient.
        /// </summary>
        private static void RegisterLoginServices(IContainer container)
        {
            container.RegisterTransient<ILoginService, LoginService>();
            container.RegisterTransient<IAuthorizeService, AuthorizeService>();
            container.RegisterTransient<ILogoutService, LogoutService>();
            container.RegisterTransient<ITokenService, TokenService>();
            container.RegisterTransient<ITokenManager, TokenManager>();
            container.RegisterTransient<IUserDeviceInfoProvider, UserDeviceInfoProvider>();
        }

        private static void RegisterMerchantEmvServices(IContainer container)
        {
            container.RegisterTransient<IMerchantEmvService, MerchantEmvService>();
        }

        /// <summary>
        /// Card services, plus the complementaries API. That API is bound as transient here, unlike
        /// the API bindings in RegisterV1BenefitServices, which are singletons.
        /// </summary>
        private static void RegisterCardServices(IContainer container)
        {
            container.RegisterTransient<ICardsService, CardsService>();
            container.RegisterTransient<IAmountDisplayService, AmountDisplayService>();
            container.RegisterTransient<IChangePinEncryptionStrategyFactory, ChangePinEncryptionStrategyFactory>();
            container.RegisterTransient<ICardIdentifierService, CardIdentifierService>();
            container.RegisterTransient<ICardSettingsFeatureService, CardSettingsFeatureService>();
            container.RegisterTransient<ICardDetailsDiscoverPinAvailabilityService, CardDetailsDiscoverPinAvailabilityService>();
            container.RegisterTransient<IComplementariesApi, ComplementariesApi>();
        }

        /// <summary>
        /// Binds the crash report as a singleton and the popin counter and popin manager as
        /// transient.
        /// </summary>
        private static void RegisterRateTheAppTrigger(IContainer container)
        {
            container.RegisterSingleton<ICrashReport, CrashReport>();
            container.RegisterTransient<IPopinCounter, PopinCounter>();
            container.RegisterTransient<IPopinManager, PopinManager>();
        }

        private static void RegisterGoogleServices(IContainer container)
        {
            container.RegisterTransient<IGooglePlacesService, GooglePlacesService>();
        }

        private static void RegisterUserProfileServices(IContainer container)
        {
            container.RegisterTransient<IUserProfileService, UserProfileService>();
        }

        private static void RegisterPhoneNumberServices(IContainer container)
        {
            container.RegisterTransient<IPhoneNumberService, PhoneNumberService>();
        }

        private static void RegisterDevicesServices(IContainer container)
        {
            container.RegisterTransient<IDevicesService, DevicesService>();
        }

        /// <summary>
        /// Transaction zero filtering, the formatting strategy factory and the transactions
        /// service, all transient.
        /// </summary>
        private static void RegisterTransactionServices(IContainer container)
        {
            container.RegisterTransient<ITransactionZeroFilteringService, TransactionZeroFilteringService>();
            container.RegisterTransient<ITransactionFormattingStrategyFactory, TransactionFormattingStrategyFactory>();
            container.RegisterTransient<ITransactionsService, TransactionsService>();
        }

        private static void RegisterBalanceDetailsServices(IContainer container)
        {
            container.RegisterTransient<IBalanceDetailsService, BalanceDetailsService>();
        }

        /// <summary>
        /// Location and card affiliates services are transient. The in-memory affiliates repository
        /// and the cached search service get singleton lifetime. The plain affiliates service and
        /// the plain search service stay transient.
        /// </summary>
        private static void RegisterAffiliateServices(IContainer container)
        {
            container.RegisterTransient<ILocationService, LocationService>();
            container.RegisterTransient<ICardAffiliatesService, CardAffiliateService>();

            container.RegisterSingleton<IAffiliatesInMemoryRepository, AffiliatesInMemoryRepository>();
            container.RegisterTransient<IAffiliatesService, AffiliatesService>();
            container.RegisterTransient<IAffiliatesServiceSearch, AffiliatesServiceSearch>();
            container.RegisterSingleton<IAffiliatesServiceSearchWithInMemoryCache, AffiliatesServiceSearchWithInMemoryCache>();
        }

        /// <summary>
        /// Loops, categories, service filtering and the affiliate product factory, all transient.
        /// </summary>
        private static void RegisterLoopsService(IContainer container)
        {
            container.RegisterTransient<ILoopsService, LoopsService>();
            container.RegisterTransient<ICategoriesService, CategoriesService>();
            container.RegisterTransient<IServiceFiltering, ServiceFilteringService>();
            container.RegisterTransient<IAffiliateProductFactory, AffiliateProductFactory>();
        }

        /// <summary>
        /// Despite its name, this binds only the transaction and card loading strategy factories.
        /// The benefit API bindings are in RegisterV1BenefitServices.
        /// </summary>
        private static void RegisterBenefitServices(IContainer container)
        {
            container.RegisterTransient<ITransactionLoadingStrategyFactory, TransactionLoadingStrategyFactory>();
            container.RegisterTransient<ICardLoadingStrategyFactory, CardLoadingStrategyFactory>();
        }

        /// <summary>
        /// The deals browser authentication strategy factory is transient. The news, SMS payment,
        /// outlets and benefits factories below it use scoped lifetime.
        /// </summary>
        private static void RegisterDealsServices(IContainer container)
        {
            container.RegisterTransient<IDealsBrowserAuthentificationStrategyFactory,
                DealsBrowserAuthentificationStrategyFactory>();
        }

        /// <summary>
        /// Scoped binding for the news browser authentication strategy factory.
        /// </summary>
        private static void RegisterNewsServices(IContainer container)
        {
            container.RegisterScope<INewsBrowserAuthenticationStrategyFactory,
                NewsBrowserAuthenticationStrategyFactory>();
        }

        /// <summary>
        /// Scoped binding for the SMS payment browser authentication strategy factory.
        /// </summary>
        private static void RegisterSmsPaymentServices(IContainer container)
        {
            container.RegisterScope<ISmsPaymentBrowserAuthenticationStrategyFactory,
                SmsPaymentBrowserAuthenticationStrategyFactory>();
        }

        /// <summary>
        /// Scoped binding for the outlets browser authentication strategy factory.
        /// </summary>
        private static void RegisterOutletsServices(IContainer container)
        {
            container.RegisterScope<IOutletsBrowserAuthenticationStrategyFactory,
                OutletsBrowserAuthenticationStrategyFactory>();
        }

        /// <summary>
        /// Scoped binding for the benefits browser authentication strategy factory.
        /// </summary>
        private static void RegisterVeltalixBenefitsServices(IContainer container)
        {
            container.RegisterScope<IVeltalixBenefitsBrowserAuthenticationStrategyFactory,
                VeltalixBenefitsBrowserAuthenticationStrategyFactory>();
        }

        /// <summary>
        /// All six remote configuration bindings are singletons: the features and technical
        /// providers, their two APIs and their two services. The features provider is the
        /// dependency that AffiliatesApiKeyResolver receives.
        /// </summary>
        private static void RegisterRemoteConfigurationService(IContainer container)
        {
            container.RegisterSingleton<ICountryFeaturesConfigurationProvider, CountryFeaturesConfigurationProvider>();
            
            container.RegisterSingleton<ICountryTechnicalConfigurationProvider, CountryTechnicalConfigurationProvider>();
            
            container.RegisterSingleton<IFeaturesRemoteConfigurationApi, FeaturesRemoteConfigurationApi>();
            
            container.RegisterSingleton<ITechnicalRemoteConfigurationApi, TechnicalRemoteConfigurationApi>();
            
            container.RegisterSingleton<IFeaturesRemoteConfigurationService, FeaturesRemoteConfigurationService>();
            
            container.RegisterSingleton<ITechnicalRemoteConfigurationService, TechnicalRemoteConfigurationService>();
        }

        /// <summary>
        /// Benefit, account, profile and engagement APIs, all with singleton lifetime, plus one
        /// transient key factory for the affiliates API.
        /// </summary>
        private static void RegisterV1BenefitServices(IContainer container)
        {
            // Registered under the V1 interface the services ask for and under the base one it
            // extends.
            container.RegisterSingleton<Api.V1.Products.IProductsApi, ProductsApi>();
            container.RegisterSingleton<Api.Base.Benefits.IProductsApi, ProductsApi>();
            container.RegisterSingleton<Api.V1.Cards.ICardsApi, CardsApi>();
            container.RegisterSingleton<Api.Base.Benefits.ICardsApi, CardsApi>();
            container.RegisterSingleton<Api.V1.Transactions.ITransactionsApi, TransactionsApi>();
            container.RegisterSingleton<Api.Base.Benefits.ITransactionsApi, TransactionsApi>();
            // Two implementations share the V1 affiliates interface and are told apart by an
            // AffiliatesApiStrategy key. WebSearchStrategy selects AffiliatesApi and
            // CardSearchStrategy selects AffiliatesByCardApi.
            container.RegisterSingleton<Api.V1.Affiliates.IAffiliatesApi, AffiliatesApi>(AffiliatesApiStrategy.WebSearchStrategy);
            container.RegisterSingleton<Api.V1.Affiliates.IAffiliatesApi, AffiliatesByCardApi>(AffiliatesApiStrategy.CardSearchStrategy);
            container.RegisterSingleton<IAccountApi, AccountApi>();
            container.RegisterSingleton<Api.V1.Categories.ICategoriesApi, CategoriesApi>();
            container.RegisterSingleton<Api.Base.Benefits.ICategoriesApi, CategoriesApi>();
            container.RegisterSingleton<ILoopsApi, LoopsApi>();
            container.RegisterSingleton<Api.V1.AddCard.IAddCardApi, AddCardApi>();
            container.RegisterSingleton<Api.Base.Benefits.IAddCardApi, AddCardApi>();
            container.RegisterSingleton<IBalanceDetailsApi, BalanceDetailsApi>();
            container.RegisterSingleton<IUserProfileApi, UserProfileApi>();
            container.RegisterSingleton<IOptInApi, OptInApi>();
            container.RegisterSingleton<ILegalsApi, LegalsApi>();
            container.RegisterSingleton<IPhoneNumberApi, PhoneNumberApi>();
            container.RegisterSingleton<IDevicesApi, DevicesApi>();
            container.RegisterSingleton<IServiceFilteringApi, ServiceFilteringApi>();
            container.RegisterSingleton<IIdentityApi, IdentityApi>();
            container.RegisterSingleton<ILogoutApi, LogoutApi>();
            // Transient key factory for the V1 affiliates interface. Given the features
            // configuration provider, AffiliatesApiKeyResolver returns the strategy key, which
            // matches one of the two keyed registrations above. For example, if the remote
            // configuration's Maps section holds CardSearchStrategy, the key returned points at
            // AffiliatesByCardApi.
            container.RegisterTransientFactory<Api.V1.Affiliates.IAffiliatesApi, ICountryFeaturesConfigurationProvider>(AffiliatesApiKeyResolver);
            container.RegisterSingleton<IContactApi, ContactApi>();
            container.RegisterSingleton<IBannersApi, BannersApi>();
            container.RegisterSingleton<ILayoutApi, LayoutApi>();
            container.RegisterSingleton<ICommunicationsApi, CommunicationsApi>();
        }

        /// <summary>
        /// The V2 devices API is written with full namespaces because the V1 Devices namespace
        /// imported above also provides IDevicesApi and DevicesApi. IDeviceService here is a
        /// different interface from the IDevicesService bound in RegisterDevicesServices.
        /// </summary>
        private static void RegisterV2BenefitServices(IContainer container)
        {
            container.RegisterSingleton<Api.V2.Devices.IDevicesApi, Api.V2.Devices.DevicesApi>();
            container.RegisterSingleton<IDeviceService, DeviceService>();
        }

        /// <summary>
        /// Fetches the features configuration, passing true as the second argument, and returns
        /// Maps.AffiliatesApiStrategy as an object key. The null-conditional chain yields null
        /// instead of throwing when the configuration or its Maps section is null.
        /// ConfigureAwait(false) keeps the continuation from resuming on the captured
        /// synchronization context.
        /// </summary>
        private static async Task<object> AffiliatesApiKeyResolver(ICountryFeaturesConfigurationProvider configurationProvider, CancellationToken cancellationToken)
        {
            var featuresConfiguration = await configurationProvider
                .GetFeaturesConfigurationAsync(cancellationToken, true)
                .ConfigureAwait(false);
            return featuresConfiguration?.Maps?.AffiliatesApiStrategy;
        }

        /// <summary>
        /// Binds the merchant EMV API as a singleton. The service that uses it is bound as
        /// transient in RegisterMerchantEmvServices.
        /// </summary>
        private static void RegisterV1MerchantEmvServices(IContainer container)
        {
            container.RegisterSingleton<IMerchantEmvApi, MerchantEmvApi>();
        }

        /// <summary>
        /// Binds the Google Places API as transient, unlike the Google API client, which is a
        /// singleton in RegisterApiClients.
        /// </summary>
        private static void RegisterGoogleApiServices(IContainer container)
        {
            container.RegisterTransient<IGooglePlacesApi, GooglePlacesApi>();
        }

        private static void RegisterFormattedVersionService(IContainer container)
        {
            container.RegisterTransient<IFormattedVersionService, FormattedVersionService>();
        }

        /// <summary>
        /// Binds two compatibility checks with scoped lifetime under CompatibilityTypes keys: Any
        /// selects AnyCompatibilityCheck and NfcEpay selects NfcEpayCompatibilityCheck.
        /// </summary>
        private void RegisterCompatibility(IContainer container)
        {
            container.RegisterScope<ICompatibilityCheck, AnyCompatibilityCheck>(CompatibilityTypes.Any);
            container.RegisterScope<ICompatibilityCheck, NfcEpayCompatibilityCheck>(CompatibilityTypes.NfcEpay);

            // Key factory whose dependency is the CompatibilityTypes value itself. It hands that
            // value back unchanged as the key, in an already completed task because nothing is
            // awaited. For example, NfcEpay in gives NfcEpay as the key, matching
            // NfcEpayCompatibilityCheck.
            container.RegisterTransientFactory<ICompatibilityCheck, CompatibilityTypes>((compatibility, ct) =>
                Task.FromResult((object) compatibility));
        }

        /// <summary>
        /// The payment manager, the QR code facade as the only IPaymentFacade bound here, and the
        /// QR code pay controller, all transient.
        /// </summary>
        private void RegisterPayment(IContainer container)
        {
            container.RegisterTransient<IPaymentManager, PaymentManager>();
            container.RegisterTransient<IPaymentFacade, QrCodeFacade>();
            container.RegisterTransient<IQrCodePayController, QrCodeController>();
        }

        private void RegisterBlockAndReplaceService(IContainer container)
        {
            container.RegisterTransient<IBlockAndReplaceService, BlockAndReplaceService>();
        }

        /// <summary>
        /// Deep linking binds the URL parser together with the user actions service and the user
        /// actions API, all transient.
        /// </summary>
        private void RegisterDeepLinkingServices(IContainer container)
        {
            container.RegisterTransient<IDeepLinkingUrlParserService, DeepLinkingUrlParserService>();
            container.RegisterTransient<IUserActionsService, UserActionsService>();
            container.RegisterTransient<IUserActionsApi, UserActionsApi>();
        }

        /// <summary>
        /// The SCA transaction service gets singleton lifetime, while the SCA manager bound in
        /// RegisterScaManager is transient.
        /// </summary>
        private void RegisterScaTransactionService(IContainer container)
        {
            container.RegisterSingleton<IScaTransactionService, ScaTransactionService>();
        }

        private void RegisterContactService(IContainer container)
        {
            container.RegisterTransient<IContactService, ContactService>();
        }

        private void RegisterScaManager(IContainer container)
        {
            container.RegisterTransient<IScaManager, ScaManager>();
        }

        /// <summary>
        /// Binds the general country service and the user country service, both transient.
        /// </summary>
        private void RegisterUserCountryService(IContainer container)
        {
            container.RegisterTransient<ICountryService, CountryService>();
            container.RegisterTransient<IUserCountryService, UserCountryService>();
        }

        private void RegisterBatchUserService(IContainer container)
        {
            container.RegisterTransient<IBatchUserService, BatchUserService>();
        }
        
        /// <summary>
        /// Layout, banner and communication services are singletons. Their layout, banners and
        /// communications APIs are also singletons, bound in RegisterV1BenefitServices.
        /// </summary>
        private static void RegisterEngagementServices(IContainer container)
        {
            container.RegisterSingleton<ILayoutService, LayoutService>();
            container.RegisterSingleton<IBannerService, BannerService>();
            container.RegisterSingleton<ICommunicationService, CommunicationService>();
        }

        /// <summary>
        /// This is the last helper RegisterServices calls. It binds the phone number validators
        /// service as transient, separately from the phone number service bound in
        /// RegisterPhoneNumberServices.
        /// </summary>
        private void RegisterPhoneNumberValidatorsService(IContainer container)
        {
            container.RegisterTransient<IPhoneNumberValidatorsService, PhoneNumberValidatorsService>();
        }
    }
}
