/*
 * Drives a reset-password deep link through its pages and supplies the texts those pages show.
 * NavigateToNextPageAsync picks the next page from the current navigation key. The order is
 * ongoing process, then choose password, then the response page, then the introductive page on
 * success or the reset request page otherwise. ExecuteApiCallAsync makes no server call: it waits
 * and reports success. The inbox checker description is built from the reset limits in the country
 * technical configuration.
 */
using DradaDor.Core.Constants;
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Services.DeepLinking;
using DradaDor.Localization;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.DeepLinking.Strategies
{
    /// <summary>
    /// Implements the deep linking strategy for the Reset Password.
    /// </summary>
    public class ResetPasswordDeepLinkingStrategy : IDeepLinkingStrategy
    {
        /// <summary>
        /// Milliseconds ExecuteApiCallAsync waits before answering: 1.5 seconds.
        /// </summary>
        private const int DelayTime = 1500;
        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;
        private readonly IDeepLinkingUrlParserService _deepLinkingUrlParserService;
        private readonly ICountryTechnicalConfigurationProvider _technicalConfigurationProvider;

        /// <inheritdoc/>
        public string PageTitle => Strings.Reset_Password_Title;

        /// <summary>
        /// Initializes a new instance of the <see cref="ResetPasswordDeepLinkingStrategy"/> class.
        /// </summary>
        /// <param name="navigationService">The navigation service.</param>
        /// <param name="eventTracker">The event tracker.</param>
        /// <param name="deepLinkingUrlParserService">The deep linking url parser service.</param>
        /// <param name="technicalConfigurationProvider">The technical configuration provider.</param>
        public ResetPasswordDeepLinkingStrategy(
            INavigationService navigationService,
            IEventTracker eventTracker,
            IDeepLinkingUrlParserService deepLinkingUrlParserService,
            ICountryTechnicalConfigurationProvider technicalConfigurationProvider)
        {
            _navigationService = navigationService;
            _eventTracker = eventTracker;
            _deepLinkingUrlParserService = deepLinkingUrlParserService;
            _technicalConfigurationProvider = technicalConfigurationProvider;
        }

        /// <inheritdoc/>
        public Task CloseAsync(string navigationKey, string eventPage)
        {
            _eventTracker.Click(EventsConstants.Confirm, eventPage, PageKeys.IntroductivePage);

            // Uses NavigateToWithDismissAsync, whereas the verify-email strategy's CloseAsync uses
            // plain NavigateToAsync.
            return _navigationService.NavigateToWithDismissAsync(navigationKey, PageKeys.IntroductivePage);
        }

        /// <inheritdoc/>
        public async Task<DeepLinkingResponseMessageType> ExecuteApiCallAsync(string url, CancellationToken cancellationToken)
        {
            // Cancelling the token during the wait makes the delay throw, so the method ends with
            // a cancellation exception instead of a result.
            await Task.Delay(DelayTime, cancellationToken);

            // The URL is never read; every call that completes the wait returns Success.
            return await Task.FromResult(DeepLinkingResponseMessageType.Success);
        }

        /// <inheritdoc/>
        public Task ExecuteRequestNewCodeAsync(CancellationToken cancellationToken)
        {
            // Returns at once without any call, so requesting a new code has no effect for this
            // link type.
            return Task.CompletedTask;
        }

        /// <inheritdoc/>
        public string GetButtonMessage(DeepLinkingResponseMessageType deepLinkingResponseMessageType)
        {
            // Any value other than Success, not only Invalid, gets the request-new-link text.
            return deepLinkingResponseMessageType == DeepLinkingResponseMessageType.Success
                                    ? Strings.Tutorial_Button_LetsStart
                                    : Strings.Reset_Password_Request_New_Activation_Link;
        }

        /// <inheritdoc/>
        public string GetCode(string url)
        {
            // Reads the verification code, while the verify-email strategy reads the activation
            // code from the same parser; a null parser yields null.
            return _deepLinkingUrlParserService?.GetVerificationCode(url);
        }

        /// <inheritdoc/>
        public string GetUsername(string url)
        {
            return _deepLinkingUrlParserService?.GetUsername(url);
        }

        /// <inheritdoc/>
        public async Task<string> GetDescriptionMessageAsync(string navigationKey, DeepLinkingResponseMessageType deepLinkingResponseMessageType)
        {
            var descriptionMessage = string.Empty;

            // Keys other than the response and inbox checker pages get an empty description.
            if (navigationKey == NavigationKeys.DeepLinkingResponse)
            {
                descriptionMessage = deepLinkingResponseMessageType == DeepLinkingResponseMessageType.Success
                    ? Strings.Reset_Password_Success_Description_Message
                    : string.Empty;
            }
            else if (navigationKey == NavigationKeys.InboxChecker)
            {
                // Passes CancellationToken.None, so the caller cannot cancel this fetch, and true
                // as the second argument. A null configuration or a missing ResetPassword section
                // leaves the description empty.
                var resetPasswordConfiguration = (await _technicalConfigurationProvider.GetTechnicalConfigurationAsync(CancellationToken.None, true))?.ResetPassword;

                if (resetPasswordConfiguration is not null)
                {
                    // MonthlyPeriod selects Strings.Hours, and every other period type selects
                    // Strings.Days.
                    var period = resetPasswordConfiguration.PeriodType is PeriodType.MonthlyPeriod
                        ? Strings.Hours
                        : Strings.Days;

                    // MaximumResets, PeriodLimit and the period word fill format arguments 0, 1
                    // and 2 in that order. For example, 3, 24 and a monthly period give the
                    // template the values 3, 24 and the hours word.
                    descriptionMessage = string.Format(
                        Strings.Reset_Password_CheckInbox_Description,
                        resetPasswordConfiguration.MaximumResets,
                        resetPasswordConfiguration.PeriodLimit,
                        period);
                }
            }

            return descriptionMessage;
        }

        /// <inheritdoc/>
        public string GetMainMessage(DeepLinkingResponseMessageType deepLinkingResponseMessageType)
        {
            return deepLinkingResponseMessageType == DeepLinkingResponseMessageType.Success
                                    ? Strings.Reset_Password_Success_Main_Message
                                    : Strings.Reset_Password_Response_Invalid_Main_Message;
        }

        /// <inheritdoc/>
        public Task NavigateToNextPageAsync(string navigationKey, string url, DeepLinkingResponseMessageType response, CancellationToken cancellationToken)
        {
            // A key not listed here returns a completed task and leaves navigation unchanged.
            return navigationKey switch
            {
                NavigationKeys.OngoingProcessDeepLinking => NavigateFromOngoingProcessPageAsync(navigationKey, url),
                NavigationKeys.ChoosePassword => NavigateFromChoosePasswordAsync(navigationKey, url, response),
                NavigationKeys.DeepLinkingResponse => NavigateFromDeepLinkingResponseAsync(navigationKey, url, response),
                _ => Task.CompletedTask
            };
        }

        private Task NavigateFromOngoingProcessPageAsync(string navigationKey, string url)
        {
            // Only the URL goes forward; the response argument is not passed to the choose
            // password page.
            var parameter = new DeepLinkingParameter(url);

            _eventTracker.Click(EventsConstants.OngoingProcessDeepLinkingRedirect, "OngoingProcessDeepLinkingPage", PageKeys.ChoosePassword);

            return _navigationService.NavigateToAsync(navigationKey, PageKeys.ChoosePassword, parameter);
        }

        private Task NavigateFromChoosePasswordAsync(string navigationKey, string url, DeepLinkingResponseMessageType response)
        {
            // The response travels as its enum name, for example "Success", next to the URL.
            var parameter = new DeepLinkingResponseParameter(url, response.ToString());

            // Both branches track the same click name and differ only in the target label.
            if (response == DeepLinkingResponseMessageType.Success)
            {
                _eventTracker.Click("ChoosePasswordContinueButtonClicked", PageKeys.ChoosePassword, "DeepLinkingResponseSuccess");
            }
            else
            {
                _eventTracker.Click("ChoosePasswordContinueButtonClicked", PageKeys.ChoosePassword, "DeepLinkingResponseInvalid");
            }

            return _navigationService.NavigateToAsync(navigationKey, PageKeys.DeepLinkingResponse, parameter);
        }

        private Task NavigateFromDeepLinkingResponseAsync(string navigationKey, string url, DeepLinkingResponseMessageType response)
        {
            if (response == DeepLinkingResponseMessageType.Success)
            {
                // Success ends the flow through CloseAsync, which tracks a Confirm click with
                // "DeepLinkingResponseSuccess" as the page and navigates with dismiss to the
                // introductive page.
                return CloseAsync(navigationKey, "DeepLinkingResponseSuccess");
            }
            else
            {
                // Any non-success response sends the URL on to the reset request page.
                var parameter = new DeepLinkingParameter(url);

                _eventTracker.Click("DeepLinkingResendEmailClicked", "DeepLinkingResponseInvalid", PageKeys.RequestResetPassword);

                return _navigationService.NavigateToAsync(navigationKey, PageKeys.RequestResetPassword, parameter);
            }
        }
    }
}
