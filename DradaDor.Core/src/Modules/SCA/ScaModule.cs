/*
 * Registers the biometric and PIN view models for this module and builds its part of the
 * navigation graph. UpdateNavigationGraph first lets the base class update, then keeps the
 * navigation service and resolves or creates fourteen nodes keyed under CoreConstants.ModuleName.
 * It then runs eleven helpers that add one-way links between those nodes. The helpers read only
 * the stored service and node fields, so they are valid only after UpdateNavigationGraph has
 * assigned those fields. Links come in three kinds: PopTo, PopToRoot, and PopToTab, which also
 * carries a tab parameter and the main page presenter key.
 */
using DradaDor.Core.Constants;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Helpers;
using DradaDor.Base.Modules;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Services.Cards;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.SCA
{
    public class ScaModule : ModuleBase
    {
        /// <summary>
        /// Null until UpdateNavigationGraph runs. Every AddNavigationLinksFrom helper dereferences
        /// it, so calling one earlier would throw a NullReferenceException.
        /// </summary>
        private INavigationService _navigationService;

        /// <summary>
        /// Assigned on each UpdateNavigationGraph call and then read by the link helpers.
        /// _homePageNode, _cardListNode and _biometricsDeactivationNode appear only as link
        /// targets, and _startNode appears only as a source.
        /// </summary>
        private NavigationNode _introductivePageNode;
        private NavigationNode _homePageNode;
        private NavigationNode _cardListNode;
        private NavigationNode _startNode;
        private NavigationNode _biometricsRegistrationNode;
        private NavigationNode _biometricsSetupNode;
        private NavigationNode _biometricsPinSetNode;
        private NavigationNode _biometricsRegisterFaceIdNode;
        private NavigationNode _biometricsAllSetNode;
        private NavigationNode _biometricsFingerprintNode;
        private NavigationNode _biometricsWarningNode;
        /// <summary>
        /// Holds the node for the CoreConstants.Navigation.Key.BiometricsBlockTheApp key.
        /// </summary>
        private NavigationNode _biometricsBlockAccount;
        private NavigationNode _biometricsUnBlockTheAppNode;
        private NavigationNode _biometricsDeactivationNode;

        /// <summary>
        /// Always reports Carbon, whatever country configuration is passed to
        /// UpdateNavigationGraph.
        /// </summary>
        public override CountryConfigurationType WizardConfigurationSource => CountryConfigurationType.Carbon;

        /// <summary>
        /// Registers ten view model types through RegisterScopeIfNeeded. It does not itself read or
        /// write any navigation state.
        /// </summary>
        public override void RegisterViewModels(IContainer container)
        {
            container.RegisterScopeIfNeeded<BiometricsRegistrationViewModel>();
            container.RegisterScopeIfNeeded<BiometricsSetupViewModel>();
            container.RegisterScopeIfNeeded<BiometricsFingerprintViewModel>();
            container.RegisterScopeIfNeeded<PinSetViewModel>();
            container.RegisterScopeIfNeeded<BiometricsRegisterFaceIdViewModel>();
            container.RegisterScopeIfNeeded<BiometricsWarningViewModel>();
            container.RegisterScopeIfNeeded<BiometricsAllSetViewModel>();
            container.RegisterScopeIfNeeded<BiometricsDeactivationViewModel>();
            container.RegisterScopeIfNeeded<BiometricsBlockTheAppViewModel>();
            container.RegisterScopeIfNeeded<BiometricsUnBlockTheAppViewModel>();
        }

        /// <summary>
        /// countryFeaturesConfiguration defaults to null and is only forwarded to the base call;
        /// nothing else in this method reads it.
        /// </summary>
        public override void UpdateNavigationGraph(INavigationService navigationService, CountryFeaturesConfiguration countryFeaturesConfiguration = null)
        {
            base.UpdateNavigationGraph(navigationService, countryFeaturesConfiguration);
            // Kept in a field because the link helpers take no parameters and reach the service
            // through it.
            _navigationService = navigationService;

            // Shared pages such as the introductive, home, card list and start pages are resolved
            // with CreateOrGetNavigationNode. The registration, PIN, Face ID, fingerprint and
            // unblock nodes are resolved the same way.
            _introductivePageNode = navigationService.CreateOrGetNavigationNode(CoreConstants.ModuleName, CoreConstants.Navigation.Key.IntroductivePage);
            _homePageNode = navigationService.CreateOrGetNavigationNode(CoreConstants.ModuleName, CoreConstants.Navigation.Key.HomePage);
            _cardListNode = navigationService.CreateOrGetNavigationNode(CoreConstants.ModuleName, CoreConstants.Navigation.Key.CardsList);
            _startNode = navigationService.CreateOrGetNavigationNode(CoreConstants.ModuleName, CoreConstants.Navigation.Key.Start);
            _biometricsRegistrationNode = navigationService.CreateOrGetNavigationNode(CoreConstants.ModuleName, CoreConstants.Navigation.Key.BiometricsRegistration);

            // Setup is one of five nodes built with CreateAndAddNavigationNode instead; the others
            // are all-set, warning, block and deactivation.
            _biometricsSetupNode = navigationService.CreateAndAddNavigationNode(
                    CoreConstants.ModuleName,
                    CoreConstants.Navigation.Key.BiometricsSetup);

            _biometricsPinSetNode = navigationService.CreateOrGetNavigationNode(CoreConstants.ModuleName, CoreConstants.Navigation.Key.PinSet);

            _biometricsRegisterFaceIdNode = navigationService.CreateOrGetNavigationNode(CoreConstants.ModuleName, CoreConstants.Navigation.Key.BiometricsRegisterFaceId);

            _biometricsAllSetNode = navigationService.CreateAndAddNavigationNode(
                    CoreConstants.ModuleName,
                    CoreConstants.Navigation.Key.BiometricsAllSet);

            _biometricsFingerprintNode = navigationService.CreateOrGetNavigationNode(CoreConstants.ModuleName, CoreConstants.Navigation.Key.BiometricsFingerprint);

            _biometricsWarningNode = navigationService.CreateAndAddNavigationNode(
                    CoreConstants.ModuleName,
                    CoreConstants.Navigation.Key.BiometricsWarning);
            _biometricsBlockAccount = navigationService.CreateAndAddNavigationNode(
                    CoreConstants.ModuleName,
                    CoreConstants.Navigation.Key.BiometricsBlockTheApp);
            _biometricsUnBlockTheAppNode = navigationService.CreateOrGetNavigationNode(CoreConstants.ModuleName, CoreConstants.Navigation.Key.BiometricsUnBlockTheApp);
            _biometricsDeactivationNode = navigationService.CreateAndAddNavigationNode(
                    CoreConstants.ModuleName,
                    CoreConstants.Navigation.Key.BiometricsDeactivation);

            // All fourteen node fields must be assigned above before these run, because the
            // helpers pass the fields straight to AddOneWayLink. A helper moved above an
            // assignment would pass a null node.
            AddNavigationLinksFromStartPage();
            AddNavigationLinksFromIntroductivePage();
            AddNavigationLinksFromSetupPage();
            AddNavigationLinksFromRegistrationPage();
            AddNavigationLinksFromPinPage();
            AddNavigationLinksFromFingerprintPage();
            AddNavigationLinksFromFaceIdPage();
            AddNavigationLinksFromWarningPage();
            AddNavigationLinksFromAllSetPage();
            AddNavigationLinksFromUnBlockTheAppPage();
            AddNavigationLinksFromBlockAccountPage();
        }

        /// <summary>
        /// Within this module, the block-the-app page can only leave by popping back to the
        /// introductive page.
        /// </summary>
        private void AddNavigationLinksFromBlockAccountPage()
        {
            _navigationService.AddOneWayLink(_biometricsBlockAccount, _introductivePageNode, NavigationLink.PopTo);

        }
        /// <summary>
        /// Besides the unblock page's own exits, this method adds the PopToRoot links from the
        /// start and introductive pages into the block-the-app node. Those two links therefore live
        /// here, not in the start or introductive helpers.
        /// </summary>
        private void AddNavigationLinksFromUnBlockTheAppPage()
        {
            _navigationService.AddOneWayLink(_biometricsUnBlockTheAppNode, _biometricsPinSetNode, NavigationLink.PopTo);
            _navigationService.AddOneWayLink(_biometricsUnBlockTheAppNode, _introductivePageNode, NavigationLink.PopToRoot);
            _navigationService.AddOneWayLink(_startNode, _biometricsBlockAccount, NavigationLink.PopToRoot);
            _navigationService.AddOneWayLink(_introductivePageNode, _biometricsBlockAccount, NavigationLink.PopToRoot);
        }

        /// <summary>
        /// From the all-set page the user can reset to the introductive root, pop back to
        /// registration or PIN, or return to the main page on the MyWallet or Cards tab.
        /// </summary>
        private void AddNavigationLinksFromAllSetPage()
        {
            _navigationService.AddOneWayLink(_biometricsAllSetNode, _introductivePageNode, NavigationLink.PopToRoot);
            _navigationService.AddOneWayLink(_biometricsAllSetNode, _biometricsRegistrationNode, NavigationLink.PopTo);
            _navigationService.AddOneWayLink(_biometricsAllSetNode, _biometricsPinSetNode, NavigationLink.PopTo);
            // PopToTab links carry the tab to select as a TabPresenterNodeParameter, together with
            // the presenter key derived from CoreConstants.MainPageKey. The same MyWallet/Cards
            // pair recurs in the warning, Face ID, fingerprint, PIN and setup helpers.
            _navigationService.AddOneWayLink(_biometricsAllSetNode, _homePageNode, NavigationLink.PopToTab, new TabPresenterNodeParameter(MainPageTab.MyWallet), CoreConstants.MainPageKey.ToPresenterKey());
            _navigationService.AddOneWayLink(_biometricsAllSetNode, _cardListNode, NavigationLink.PopToTab, new TabPresenterNodeParameter(MainPageTab.Cards), CoreConstants.MainPageKey.ToPresenterKey());
        }

        /// <summary>
        /// The warning page can return to PIN entry, reset to the introductive root, or go to
        /// either main-page tab.
        /// </summary>
        private void AddNavigationLinksFromWarningPage()
        {
            _navigationService.AddOneWayLink(_biometricsWarningNode, _biometricsPinSetNode, NavigationLink.PopTo);
            _navigationService.AddOneWayLink(_biometricsWarningNode, _introductivePageNode, NavigationLink.PopToRoot);
            _navigationService.AddOneWayLink(_biometricsWarningNode, _homePageNode, NavigationLink.PopToTab, new TabPresenterNodeParameter(MainPageTab.MyWallet), CoreConstants.MainPageKey.ToPresenterKey());
            _navigationService.AddOneWayLink(_biometricsWarningNode, _cardListNode, NavigationLink.PopToTab, new TabPresenterNodeParameter(MainPageTab.Cards), CoreConstants.MainPageKey.ToPresenterKey());
        }

        /// <summary>
        /// The Face ID and fingerprint pages get the same six exits. Unlike the warning page, they
        /// reach the introductive page with PopTo rather than PopToRoot.
        /// </summary>
        private void AddNavigationLinksFromFaceIdPage()
        {
            _navigationService.AddOneWayLink(_biometricsRegisterFaceIdNode, _introductivePageNode, NavigationLink.PopTo);
            _navigationService.AddOneWayLink(_biometricsRegisterFaceIdNode, _biometricsRegistrationNode, NavigationLink.PopTo);
            _navigationService.AddOneWayLink(_biometricsRegisterFaceIdNode, _biometricsAllSetNode, NavigationLink.PopTo);
            _navigationService.AddOneWayLink(_biometricsRegisterFaceIdNode, _biometricsPinSetNode, NavigationLink.PopTo);
            _navigationService.AddOneWayLink(_biometricsRegisterFaceIdNode, _homePageNode, NavigationLink.PopToTab, new TabPresenterNodeParameter(MainPageTab.MyWallet), CoreConstants.MainPageKey.ToPresenterKey());
            _navigationService.AddOneWayLink(_biometricsRegisterFaceIdNode, _cardListNode, NavigationLink.PopToTab, new TabPresenterNodeParameter(MainPageTab.Cards), CoreConstants.MainPageKey.ToPresenterKey());
        }

        /// <summary>
        /// Mirrors AddNavigationLinksFromFaceIdPage target for target, with the same link kinds.
        /// </summary>
        private void AddNavigationLinksFromFingerprintPage()
        {
            _navigationService.AddOneWayLink(_biometricsFingerprintNode, _introductivePageNode, NavigationLink.PopTo);
            _navigationService.AddOneWayLink(_biometricsFingerprintNode, _biometricsRegistrationNode, NavigationLink.PopTo);
            _navigationService.AddOneWayLink(_biometricsFingerprintNode, _biometricsAllSetNode, NavigationLink.PopTo);
            _navigationService.AddOneWayLink(_biometricsFingerprintNode, _biometricsPinSetNode, NavigationLink.PopTo);
            _navigationService.AddOneWayLink(_biometricsFingerprintNode, _homePageNode, NavigationLink.PopToTab, new TabPresenterNodeParameter(MainPageTab.MyWallet), CoreConstants.MainPageKey.ToPresenterKey());
            _navigationService.AddOneWayLink(_biometricsFingerprintNode, _cardListNode, NavigationLink.PopToTab, new TabPresenterNodeParameter(MainPageTab.Cards), CoreConstants.MainPageKey.ToPresenterKey());
        }

        /// <summary>
        /// The PIN page has the most exits of any node here, eleven in all. They are PopTo links to
        /// eight biometric pages (every one except warning, and including deactivation, block and
        /// unblock), a PopToRoot to the introductive page, and the two main-page tab links.
        /// </summary>
        private void AddNavigationLinksFromPinPage()
        {
            _navigationService.AddOneWayLink(_biometricsPinSetNode, _biometricsFingerprintNode, NavigationLink.PopTo);
            _navigationService.AddOneWayLink(_biometricsPinSetNode, _biometricsRegisterFaceIdNode, NavigationLink.PopTo);
            // This is the only link into the deactivation node in this module.
            _navigationService.AddOneWayLink(_biometricsPinSetNode, _biometricsDeactivationNode, NavigationLink.PopTo);
            _navigationService.AddOneWayLink(_biometricsPinSetNode, _biometricsRegistrationNode, NavigationLink.PopTo);
            _navigationService.AddOneWayLink(_biometricsPinSetNode, _biometricsSetupNode, NavigationLink.PopTo);
            _navigationService.AddOneWayLink(_biometricsPinSetNode, _biometricsAllSetNode, NavigationLink.PopTo);
            _navigationService.AddOneWayLink(_biometricsPinSetNode, _biometricsBlockAccount, NavigationLink.PopTo);
            _navigationService.AddOneWayLink(_biometricsPinSetNode, _biometricsUnBlockTheAppNode, NavigationLink.PopTo);
            _navigationService.AddOneWayLink(_biometricsPinSetNode, _introductivePageNode, NavigationLink.PopToRoot);
            _navigationService.AddOneWayLink(_biometricsPinSetNode, _homePageNode, NavigationLink.PopToTab, new TabPresenterNodeParameter(MainPageTab.MyWallet), CoreConstants.MainPageKey.ToPresenterKey());
            _navigationService.AddOneWayLink(_biometricsPinSetNode, _cardListNode, NavigationLink.PopToTab, new TabPresenterNodeParameter(MainPageTab.Cards), CoreConstants.MainPageKey.ToPresenterKey());
        }

        /// <summary>
        /// Registration leads to PIN entry, the warning page, or back to the introductive page, and
        /// has no direct main-page tab links.
        /// </summary>
        private void AddNavigationLinksFromRegistrationPage()
        {
            _navigationService.AddOneWayLink(_biometricsRegistrationNode, _biometricsPinSetNode, NavigationLink.PopTo);
            _navigationService.AddOneWayLink(_biometricsRegistrationNode, _biometricsWarningNode, NavigationLink.PopTo);
            _navigationService.AddOneWayLink(_biometricsRegistrationNode, _introductivePageNode, NavigationLink.PopTo);
        }

        /// <summary>
        /// From setup the user can move to registration, either biometric page, all-set, the
        /// introductive page, or straight to a main-page tab.
        /// </summary>
        private void AddNavigationLinksFromSetupPage()
        {
            _navigationService.AddOneWayLink(_biometricsSetupNode, _introductivePageNode, NavigationLink.PopTo);
            _navigationService.AddOneWayLink(_biometricsSetupNode, _biometricsRegistrationNode, NavigationLink.PopTo);
            _navigationService.AddOneWayLink(_biometricsSetupNode, _biometricsRegisterFaceIdNode, NavigationLink.PopTo);
            _navigationService.AddOneWayLink(_biometricsSetupNode, _biometricsFingerprintNode, NavigationLink.PopTo);
            _navigationService.AddOneWayLink(_biometricsSetupNode, _biometricsAllSetNode, NavigationLink.PopTo);
            _navigationService.AddOneWayLink(_biometricsSetupNode, _homePageNode, NavigationLink.PopToTab, new TabPresenterNodeParameter(MainPageTab.MyWallet), CoreConstants.MainPageKey.ToPresenterKey());
            _navigationService.AddOneWayLink(_biometricsSetupNode, _cardListNode, NavigationLink.PopToTab, new TabPresenterNodeParameter(MainPageTab.Cards), CoreConstants.MainPageKey.ToPresenterKey());
        }

        /// <summary>
        /// Introductive-page exits go to PIN, both biometric pages, setup and unblock. Its link
        /// into block-the-app is added in AddNavigationLinksFromUnBlockTheAppPage.
        /// </summary>
        private void AddNavigationLinksFromIntroductivePage()
        {
            _navigationService.AddOneWayLink(_introductivePageNode, _biometricsPinSetNode, NavigationLink.PopTo);
            _navigationService.AddOneWayLink(_introductivePageNode, _biometricsFingerprintNode, NavigationLink.PopTo);
            _navigationService.AddOneWayLink(_introductivePageNode, _biometricsRegisterFaceIdNode, NavigationLink.PopTo);
            _navigationService.AddOneWayLink(_introductivePageNode, _biometricsSetupNode, NavigationLink.PopTo);
            _navigationService.AddOneWayLink(_introductivePageNode, _biometricsUnBlockTheAppNode, NavigationLink.PopTo);
        }

        /// <summary>
        /// The start node reaches the same PIN, biometric and unblock pages as the introductive
        /// page, but goes to registration instead of setup. Its block-the-app link is also added in
        /// the unblock helper.
        /// </summary>
        private void AddNavigationLinksFromStartPage()
        {
            _navigationService.AddOneWayLink(_startNode, _biometricsRegistrationNode, NavigationLink.PopTo);
            _navigationService.AddOneWayLink(_startNode, _biometricsPinSetNode, NavigationLink.PopTo);
            _navigationService.AddOneWayLink(_startNode, _biometricsFingerprintNode, NavigationLink.PopTo);
            _navigationService.AddOneWayLink(_startNode, _biometricsRegisterFaceIdNode, NavigationLink.PopTo);
            _navigationService.AddOneWayLink(_startNode, _biometricsUnBlockTheAppNode, NavigationLink.PopTo);
        }
    }
}
