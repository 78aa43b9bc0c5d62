/*
 * Drives an email-verification deep link: it checks the link's user name and activation code with
 * the server, then moves the user on. From the ongoing process page it goes straight to the
 * response page, carrying the result. From the response page, success leads to the introductive
 * page and failure to the inbox checker page. Texts for each page are chosen from localized
 * strings by response value and navigation key. ExecuteRequestNewCodeAsync asks the user actions
 * service for a new verification email.
 */
using DradaDor.Core.Constants;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Services.DeepLinking;
using DradaDor.Core.Services.UserActions;
using DradaDor.Localization;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.DeepLinking.Strategies
{
    /// <summary>
    /// Implements the deep linking strategy for the Verify Email.
    /// </summary>
    public partial class VerifyEmailDeepLinkingStrategy : IDeepLinkingStrategy
    {
        /// <summary>
        /// Milliseconds ExecuteApiCallAsync waits before reading the link: 1.5 seconds.
        /// </summary>
        private const int DelayTime = 1500;
        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;
        private readonly IDeepLinkingUrlParserService _deepLinkingUrlParserService;
        private readonly IUserActionsService _userActionsService;

        /// <inheritdoc/>
        public string PageTitle => Strings.Email_Verification;

        /// <summary>
        /// Initializes a new instance of the <see cref="VerifyEmailDeepLinkingStrategy"/> class.
        /// </summary>
        /// <param name="navigationService">The navigation service.</param>
        /// <param name="eventTracker">The event tracker.</param>
        /// <param name="deepLinkingUrlParserService">The deep linking url parser service.</param>
        /// <param name="userActionsService">The user actions service.</param>
        public VerifyEmailDeepLinkingStrategy(
            INavigationService navigationService,
            IEventTracker eventTracker,
            IDeepLinkingUrlParserService deepLinkingUrlParserService,
            IUserActionsService userActionsService)
        {
            _navigationService = navigationService;
            _eventTracker = eventTracker;
            _deepLinkingUrlParserService = deepLinkingUrlParserService;
            _userActionsService = userActionsService;
        }

        /// <inheritdoc/>
        public Task CloseAsync(string navigationKey, string eventPage)
        {
            _eventTracker.Click(EventsConstants.Confirm, eventPage, PageKeys.IntroductivePage);

            // Plain NavigateToAsync, unlike the reset-password strategy, which navigates with
            // dismiss on close.
            return _navigationService.NavigateToAsync(navigationKey, PageKeys.IntroductivePage);
        }

        /// <inheritdoc/>
        public Task NavigateToNextPageAsync(string navigationKey, string url, DeepLinkingResponseMessageType response, CancellationToken cancellationToken)
        {
            // Unlisted keys, the inbox checker included, return a completed task and do not
            // navigate.
            return navigationKey switch
            {
                NavigationKeys.OngoingProcessDeepLinking => NavigateFromOngoingProcessPageAsync(navigationKey, url, response),
                NavigationKeys.DeepLinkingResponse => NavigateFromDeepLinkingResponseAsync(navigationKey, url, response),
                _ => Task.CompletedTask
            };
        }

        /// <inheritdoc/>
        public Task ExecuteRequestNewCodeAsync(CancellationToken cancellationToken)
        {
            // Nothing from the link is passed along, and any exception from the service reaches
            // the caller.
            return _userActionsService.RequestEmailVerificationAsync(cancellationToken);
        }

        /// <inheritdoc/>
        public string GetMainMessage(DeepLinkingResponseMessageType deepLinkingResponseMessageType)
        {
            // Any non-success value shows the generic invalid-link title.
            return deepLinkingResponseMessageType == DeepLinkingResponseMessageType.Success
                ? Strings.Verify_Email_Success_Main_Message
                : Strings.Deep_Linking_Response_Invalid_Title;
        }

        /// <inheritdoc/>
        public Task<string> GetDescriptionMessageAsync(string navigationKey, DeepLinkingResponseMessageType deepLinkingResponseMessageType)
        {
            var descriptionMessage = string.Empty;

            // The inbox checker text is the same for every response value; keys other than these
            // two yield an empty string.
            if (navigationKey == NavigationKeys.InboxChecker)
            {
                descriptionMessage = Strings.Deep_Linking_Verify_Email_Description;
            }
            else if (navigationKey == NavigationKeys.DeepLinkingResponse)
            {
                descriptionMessage = deepLinkingResponseMessageType == DeepLinkingResponseMessageType.Success
                     ? string.Empty
                     : Strings.Verify_Email_Response_Invalid_Description;
            }

            // The work is synchronous, so the result is wrapped in a completed task.
            return Task.FromResult(descriptionMessage);
        }

        /// <inheritdoc/>
        public string GetButtonMessage(DeepLinkingResponseMessageType deepLinkingResponseMessageType)
        {
            return deepLinkingResponseMessageType == DeepLinkingResponseMessageType.Success
                                   ? Strings.Tutorial_Button_LetsStart
                                   : Strings.Verify_Email_Request_New_Activation_Link;
        }

        private Task NavigateFromOngoingProcessPageAsync(string navigationKey, string url, DeepLinkingResponseMessageType response)
        {
            // The response goes forward as its enum name, for example "Invalid", together with the
            // URL.
            var parameter = new DeepLinkingResponseParameter(url, response.ToString());

            // Here the source and target labels are both "OngoingProcessDeepLinkingPage".
            _eventTracker.Click(EventsConstants.OngoingProcessDeepLinkingRedirect, "OngoingProcessDeepLinkingPage", "OngoingProcessDeepLinkingPage");

            return _navigationService.NavigateToAsync(navigationKey, PageKeys.DeepLinkingResponse, parameter);
        }

        private Task NavigateFromDeepLinkingResponseAsync(string navigationKey, string url, DeepLinkingResponseMessageType response)
        {
            if (response == DeepLinkingResponseMessageType.Success)
            {
                _eventTracker.Click(EventsConstants.DeepLinkingResponseStartClicked, "DeepLinkingResponseSuccess", PageKeys.IntroductivePage);

                return _navigationService.NavigateToAsync(navigationKey, PageKeys.IntroductivePage);
            }
            else
            {
                // On any non-success response, the URL is handed to the inbox checker page.
                var parameter = new DeepLinkingParameter(url);

                _eventTracker.Click(EventsConstants.DeepLinkingResendEmailClicked, "DeepLinkingResponseInvalid", PageKeys.InboxChecker);

                return _navigationService.NavigateToAsync(navigationKey, PageKeys.InboxChecker, parameter);
            }
        }

        /// <summary>
        /// Sends the user name and activation code of the link to the server after a short pause
        /// that keeps the progress page visible. A link without them, or one the server refuses,
        /// is reported as invalid.
        /// </summary>
        public async Task<DeepLinkingResponseMessageType> ExecuteApiCallAsync(string url, CancellationToken cancellationToken)
        {
            // Cancellation during the wait throws before any parsing or server call.
            await Task.Delay(DelayTime, cancellationToken);

            var code = GetCode(url);
            var userName = GetUsername(url);
            // Whitespace-only values count as missing, so no server call is made for a link that
            // lacks either part.
            if (string.IsNullOrWhiteSpace(code) || string.IsNullOrWhiteSpace(userName))
            {
                return DeepLinkingResponseMessageType.Invalid;
            }

            try
            {
                // With ConfigureAwait(false), the rest of the method may run off the caller's
                // context; it touches no view state after this point.
                await _userActionsService.VerifyEmailAsync(userName, code, cancellationToken).ConfigureAwait(false);
            }
            catch (ServiceException exception) when (exception.IsBadRequest)
            {
                // Only a bad-request ServiceException maps to Invalid; other service errors,
                // cancellation and other exceptions propagate to the caller.
                return DeepLinkingResponseMessageType.Invalid;
            }

            return DeepLinkingResponseMessageType.Success;
        }

        /// <inheritdoc/>
        public string GetCode(string url)
        {
            // Reads the activation code; a null parser service gives null, which
            // ExecuteApiCallAsync treats as Invalid.
            return _deepLinkingUrlParserService?.GetActivationCode(url);
        }

        /// <inheritdoc/>
        public string GetUsername(string url)
        {
            // The same null rule applies as in GetCode; a null or blank user name also ends in
            // Invalid.
            return _deepLinkingUrlParserService?.GetUsername(url);
        }
    }
}
