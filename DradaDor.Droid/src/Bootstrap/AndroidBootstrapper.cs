/*
 * Registers the Android implementations of the app's service interfaces in the shared dependency
 * container by overriding three hooks of BootstrapperBase. PlatformServices binds the generic
 * platform singletons, then calls private helpers for the EPay, GPay and SCA groups, and ends with
 * the customer engagement services. Services and GlobalConfiguration call their base versions
 * first and then add bindings on top. Payment facades and controllers are transient, and some are
 * keyed by ContactLessPayment values so that callers can pick a wallet provider by key.
 */
using System;
using DradaDor.Base.Api;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Services.Storage;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Bootstrap;
using DradaDor.Base.Essentials;
using DradaDor.Core.Services;
using DradaDor.Core.Services.Affiliates;
using DradaDor.Core.Services.Biometric;
using DradaDor.Core.Services.CustomerEngagement;
using DradaDor.Core.Services.Hardware;
using DradaDor.Core.Services.Notification;
using DradaDor.Core.Services.Payment;
using DradaDor.Core.Services.Payment.Providers.EPay;
using DradaDor.Core.Services.Permission;
using DradaDor.Core.Services.Authenticate;
using DradaDor.Core.Services.Security;
using DradaDor.Core.Services.StrongCustomerAuthentication;
using DradaDor.Core.ViewServices;
using DradaDor.Droid.Api;
using DradaDor.Droid.Biometric;
using DradaDor.Droid.ErrorManagement;
using DradaDor.Droid.Hardware;
using DradaDor.Droid.Localization;
using DradaDor.Droid.Monitoring;
using DradaDor.Droid.Services;
using DradaDor.Droid.Services.ForegroundService;
using DradaDor.Droid.Services.Payment.EPay;
using DradaDor.Droid.Services.StrongCustomerAuthentication.Idemia;
using DradaDor.Droid.Storage;
using DradaDor.Droid.ViewServices;
using DradaDor.Droid.ViewServices.CustomsDialogService;
using DradaDor.Droid.ViewServices.ImageCacheService;
using DradaDor.Droid.ViewServices.Navigation;
using DradaDor.Droid.ViewServices.Notification;
using DradaDor.Droid.ViewServices.Permission;
using DradaDor.Droid.Services.CustomerEngagement;
using DradaDor.Localization;
using DradaDor.Models.Enums;
using DradaDor.Droid.Services.Payment.GPay;
using DradaDor.Droid.Services.Security;
using DradaDor.Base.Configuration.State;
using DradaDor.Base.Configuration.Stream;
using DradaDor.Base.Monitoring;
using DradaDor.Droid.Configuration.Stream;
using DradaDor.Droid.Services.Payment.EPay.Listeners;
using Com.Dalmevik.Mfs.Mwsdk.Payment.Engine;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Listener;


namespace DradaDor.Droid.Bootstrap;

/// <summary>
/// Android registrations on top of the shared bootstrapper; base registration order decides which
/// binding a later registration overrides.
/// </summary>
public class AndroidBootstrapper : BootstrapperBase
{
    /// <summary>
    /// The initializer creates this once per bootstrapper instance, and the base class reaches it
    /// through the override.
    /// </summary>
    public override IModuleBootstrapper CoreModuleBootstrapper { get; } = new CoreModuleBootstrapper();

    /// <summary>
    /// The container goes to the base class, which exposes it as Container for every registration
    /// in this class.
    /// </summary>
    public AndroidBootstrapper(IContainer container) : base(container)
    {
    }

    /// <summary>
    /// Binds Android implementations as singletons, so each interface resolves to one instance per
    /// container. Three of them are the Batch, App Center and Firebase trackers, which the
    /// composite IEventTracker built in Services depends on.
    /// </summary>
    protected override void PlatformServices()
    {
        Container.RegisterSingleton<IAppForegroundService, AppForegroundService>();
        Container.RegisterSingleton<ISqliteDatabasePathProvider, SqliteDatabasePathProvider>();
        Container.RegisterSingleton<ICultureResolverFactory, CultureResolverFactory>();
        Container.RegisterSingleton<IPresenter, AndroidPresenter>();
        Container.RegisterSingleton<IDialogService, AndroidDialogService>();
        Container.RegisterSingleton<IBrowserFallbackService, AndroidBrowserFallbackService>();
        Container.RegisterSingleton<IConfigurationStreamProviderFactory, AndroidConfigurationStreamProviderFactory>();
        Container.RegisterSingleton<ILogoutService, LogoutService>();
        Container.RegisterSingleton<INativeNotificationService, AndroidNativeNotificationService>();
        // The full namespace pins this binding to the app's own DradaDor.Base.Api interface.
        Container.RegisterSingleton<DradaDor.Base.Api.IHttpClientFactory, AndroidHttpClientFactory>();
        Container.RegisterSingleton<IHttpMessageHandlerFactory, AndroidHttpMessageHandlerFactory>();
        Container.RegisterSingleton<IGeolocationService, GeolocationService>();
        Container.RegisterSingleton<IPermissionService, PermissionService>();
        Container.RegisterSingleton<IBiometricService, BiometricService>();
        Container.RegisterSingleton<IHardwareService, HardwareService>();
        Container.RegisterSingleton<IAffiliateDialogService, AndroidAffiliateDialogService>();
        Container.RegisterSingleton<ISettingsDialogService, AndroidSettingsDialogService>();
        Container.RegisterSingleton<INotificationAuthorization, AndroidNotificationAuthorization>();
        // This is one of the three trackers that the composite event tracker resolves when it is
        // built.
        Container.RegisterSingleton<IAppCenterEventTracker, AndroidAppCenterEventTracker>();
        Container.RegisterSingleton<IDeviceSettingService, AndroidDeviceSettingService>();
        Container.RegisterSingleton<IRtnNotificationDeviceInfoProvider, AndroidRtnNotificationDeviceInfoProvider>();
        // The Firebase tracker feeds the composite IEventTracker alongside the Batch and App
        // Center trackers.
        Container.RegisterSingleton<IFirebaseEventTracker, FirebaseEventTracker>();
        Container.RegisterSingleton<IImageCacheService, AndroidImageCacheService>();
        Container.RegisterSingleton<IAppStoreViewService, AppStoreViewService>();
        Container.RegisterSingleton<IRateAppViewService, RateAppViewService>();

        // Payment and SCA groups are registered after the generic platform services and before the
        // customer engagement services.
        RegisterEPayServices();
        RegisterGPayServices();
        RegisterScaServices();

        // This is the last tracker the composite needs; it is registered in PlatformServices
        // together with the other two.
        Container.RegisterSingleton<IBatchEventTracker, AndroidBatchEventTracker>();
        Container.RegisterSingleton<ICustomerEngagementService, CustomerEngagementService>();
    }

    protected override void Services()
    {
        // The base registrations run first, so the composite binding below is added after them.
        base.Services();

        // Events fan out to Batch, App Center and Firebase; the trackers are resolved when the
        // composite is first built, so all three must be registered by then.
        Container.RegisterSingleton<IEventTracker>(() => new CompositeEventTracker(Container.Resolve<IBatchEventTracker>(),  Container.Resolve<IAppCenterEventTracker>(), Container.Resolve<IFirebaseEventTracker>()));
    }

    protected override void GlobalConfiguration()
    {
        // The base configuration bindings are registered first, ahead of the provider below.
        base.GlobalConfiguration();

        // Registered after the base call so this provider replaces any base binding for the
        // interface.
        Container.RegisterSingleton<IGlobalConfigurationProvider, SwitchableGlobalConfigurationProvider>();
    }

    /// <summary>
    /// Thales SDK access and the payment transaction state are singletons, so they keep state
    /// across resolves. The facades, controllers and listeners are transient and get a new instance
    /// on each resolve.
    /// </summary>
    private void RegisterEPayServices()
    {
        // EPayFacade, EPayController and the listeners resolved from this group work alongside
        // this single SDK service instance.
        Container.RegisterSingleton<IThalesSdkService, ThalesSdkService>();
        Container.RegisterTransient<IEPayWalletService, EPayWalletService>();
        // The null-keyed and EPay-keyed bindings are both given the EPay-keyed foreground
        // sub-service, so they share the singleton registered below.
        Container.RegisterTransient<IBootService, EPayFacade>(null, new (Type, object)[] { (typeof(IForegroundSubService), ContactLessPayment.EPay) });
        // Registered before GPayFacade's unkeyed binding, so which facade resolves by default
        // depends on how the container treats repeat unkeyed registrations.
        Container.RegisterTransient<IPaymentFacade, EPayFacade>(null, new (Type, object)[] { (typeof(IForegroundSubService), ContactLessPayment.EPay) });
        // This keyed binding lets callers ask for the EPay facade explicitly with
        // ContactLessPayment.EPay, whatever the unkeyed default turns out to be.
        Container.RegisterTransient<IPaymentFacade, EPayFacade>(ContactLessPayment.EPay, new (Type, object)[] { (typeof(IForegroundSubService), ContactLessPayment.EPay) });
        Container.RegisterSingleton<IPaymentTransactionStateService, ThalesPaymentTransactionStateService>();
        Container.RegisterTransient<IEpayAuthenticationController, EPayAuthenticationController>();
        // Keyed by ContactLessPayment.EPay; the facade and controller bindings look it up by that
        // same key.
        Container.RegisterSingleton<IForegroundSubService, EPayForegroundSubService>(ContactLessPayment.EPay);
        // The controller receives the same keyed foreground sub-service as the facades, so all of
        // them see the same foreground state.
        Container.RegisterTransient<IEPayController, EPayController>(null, new (Type, object)[] { (typeof(IForegroundSubService), ContactLessPayment.EPay) });
        // This binding has no interface, so consumers must resolve ThalesPaymentCountDownService
        // by its class. It is one shared instance.
        Container.RegisterSingleton<ThalesPaymentCountDownService>();
        // The SDK listener interfaces are bound transiently, so each resolve constructs a new
        // listener object.
        Container.RegisterTransient<IPushServiceListener, ThalesPushServiceListener>();
        Container.RegisterTransient<IContactlessPaymentServiceListener, ThalesContactlessPaymentServiceListener>();
    }

    /// <summary>
    /// Only the tap-and-pay service is a singleton here; every facade resolve creates a new
    /// GPayFacade.
    /// </summary>
    private void RegisterGPayServices()
    {
        Container.RegisterSingleton<ITapAndPayService, TapAndPayService>();
        // A second unkeyed IPaymentFacade binding after EPayFacade's; the keyed one below lets
        // callers pick GPay by ContactLessPayment.GPay.
        Container.RegisterTransient<IPaymentFacade, GPayFacade>();
        // Callers pass ContactLessPayment.GPay to get this facade no matter which unkeyed
        // IPaymentFacade binding wins.
        Container.RegisterTransient<IPaymentFacade, GPayFacade>(ContactLessPayment.GPay);
    }

    /// <summary>
    /// The SCA group currently binds a single facade interface to its Idemia implementation as a
    /// singleton.
    /// </summary>
    private void RegisterScaServices()
    {
        Container.RegisterSingleton<IScaFacade, IdemiaScaFacade>();
    }
}
