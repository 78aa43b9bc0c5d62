/*
 * Turns a deep-link URL, or an action type already parsed from one, into the strategy that handles
 * that kind of link. The URL overload asks the parser service for the page type and hands it to
 * the enum overload. The enum overload builds a new strategy on each call and gives it only the
 * dependencies it needs. Only the verify-email, change-email and reset-password types are mapped;
 * any other type throws.
 */
using System;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.DeepLinking.Strategies;
using DradaDor.Core.Services;
using DradaDor.Core.Services.DeepLinking;
using DradaDor.Core.Services.UserActions;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.DeepLinking.Factory
{
    /// <summary>
    /// Defines the <see cref="DeepLinkingFactory" />.
    /// </summary>
    public class DeepLinkingFactory : IDeepLinkingFactory
    {
        /// <summary>
        /// Message of the InvalidOperationException thrown for an unmapped action type; it includes
        /// neither the type nor the URL.
        /// </summary>
        private const string InvalidOperationMessage = "Deep linking invalid operation.";

        /// <summary>
        /// These services are held only to be passed into the strategies; the factory itself calls
        /// only the URL parser.
        /// </summary>
        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;
        private readonly IDeepLinkingUrlParserService _deepLinkingUrlParserService;
        private readonly IUserActionsService _userActionsService;
        private readonly IUserProfileService _userProfileService;
        private readonly ICountryTechnicalConfigurationProvider _technicalConfigurationProvider;
        private readonly ILogoutService _logoutService;

        /// <summary>
        /// Initializes a new instance of the <see cref="DeepLinkingFactory" /> class.
        /// </summary>
        /// <param name="navigationService">The navigation service.</param>
        /// <param name="eventTracker">The event tracker.</param>
        /// <param name="deepLinkingUrlParserService">The deep linking url parser service.</param>
        /// <param name="userActionsService">The user actions service.</param>
        /// <param name="userProfileService">The user profile service.</param>
        /// <param name="technicalConfigurationProvider">The technical configuration provider.</param>
        /// <param name="logoutService">The logout service.</param>
        public DeepLinkingFactory(
            INavigationService navigationService,
            IEventTracker eventTracker,
            IDeepLinkingUrlParserService deepLinkingUrlParserService,
            IUserActionsService userActionsService,
            IUserProfileService userProfileService,
            ICountryTechnicalConfigurationProvider technicalConfigurationProvider,
            ILogoutService logoutService)
        {
            _navigationService = navigationService;
            _eventTracker = eventTracker;
            _deepLinkingUrlParserService = deepLinkingUrlParserService;
            _userActionsService = userActionsService;
            _userProfileService = userProfileService;
            _technicalConfigurationProvider = technicalConfigurationProvider;
            _logoutService = logoutService;
        }

        /// <inheritdoc/>
        public IDeepLinkingStrategy Get(string url)
        {
            // The parsed value is not checked here; the switch decides, and it throws for any type
            // outside the three it maps.
            var pageType = _deepLinkingUrlParserService.GetPageType(url);

            return Get(pageType);
        }

        /// <inheritdoc/>
        public IDeepLinkingStrategy Get(DeepLinkingActionType deepLinkingActionType)
        {
            // Strategies are not cached: two calls with the same type return two separate
            // instances, each holding references to the same injected services.
            return deepLinkingActionType switch
            {
                DeepLinkingActionType.VerifyEmailPage => new VerifyEmailDeepLinkingStrategy(_navigationService, _eventTracker, _deepLinkingUrlParserService, _userActionsService),
                DeepLinkingActionType.ChangeEmailPage => new ChangeEmailDeepLinkingStrategy(_navigationService, _eventTracker, _deepLinkingUrlParserService, _userProfileService, _userActionsService, _logoutService),
                DeepLinkingActionType.ResetPasswordPage => new ResetPasswordDeepLinkingStrategy(_navigationService, _eventTracker, _deepLinkingUrlParserService, _technicalConfigurationProvider),
                _ => throw new InvalidOperationException(InvalidOperationMessage)
            };
        }
    }
}
