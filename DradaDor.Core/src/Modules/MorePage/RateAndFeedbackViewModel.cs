/*
 * Drives a two-step modal that first asks the user to rate the app and, after a first No, asks for
 * feedback instead. StartAsync resets to the rating step, then reads the close behavior and popin
 * origin from navigation parameters and asks whether the home page is available. The Yes, No and
 * Close commands branch on Mode. Rating opens the store rating and keeps the modal open. Feedback
 * opens the first configured phone or mail contact, then closes. Closing follows _closeBehavior
 * and the home-page flag, so StartAsync must run before any command for the close to go to the
 * right place.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Base.Sca;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services;
using DradaDor.Core.Services.PopinManager;
using DradaDor.Core.ViewServices;
using DradaDor.Localization;
using DradaDor.Models.Configuration;
using DradaDor.Models.Navigation;
using Xamarin.Essentials;

namespace DradaDor.Core.Modules.MorePage
{
    public class RateAndFeedbackViewModel : ViewModelBase
    {
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;
        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;
        private readonly IRateAppViewService _rateAppViewService;
        private readonly IBrowserService _browserService;
        private readonly IEmailService _emailService;
        private readonly IDeviceInfo _deviceInfo;
        private readonly IPopinManager _popinManager;
        private readonly IPhoneDialer _phoneDialer;

        private static string NavigationKey => "RateAndFeedback";

        /// <summary>
        /// These three fields are set in StartAsync and read by the commands. _closeBehavior
        /// chooses between dismissing the modal and navigating home. _fromPopin decides whether No
        /// and Close report back to the popin manager.
        /// </summary>
        private CloseBehavior _closeBehavior;
        private bool _fromPopin;
        private bool _isMenuAccountFeatureAvailable;

        public RateAndFeedbackViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICountryFeaturesConfigurationProvider countryConfigurationProvider,
            ICacheUpdateService cacheUpdateService,
            INavigationService navigationService,
            IEventTracker eventTracker,
            IRateAppViewService rateAppViewService,
            IBrowserService browserService,
            IEmailService emailService,
            IDeviceInfo deviceInfo,
            IPopinManager popinManager,
            IPhoneDialer phoneDialer,
            IScaManager scaManager
            ) : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _countryConfigurationProvider = countryConfigurationProvider;
            _navigationService = navigationService;
            _eventTracker = eventTracker;
            _rateAppViewService = rateAppViewService;
            _browserService = browserService;
            _emailService = emailService;
            _deviceInfo = deviceInfo;
            _popinManager = popinManager;
            _phoneDialer = phoneDialer;

            // Each command wraps one handler that branches on Mode, so the same pair of buttons
            // serves both steps.
            YesAsyncCommand = Command.Async(ExecuteYesAsync);
            NoAsyncCommand = Command.Async(ExecuteNoAsync);
            CloseAsyncCommand = Command.Async(ExecuteCloseCommandAsync);
        }

        public IAsyncCommand YesAsyncCommand { get; }
        public IAsyncCommand NoAsyncCommand { get; }
        public IAsyncCommand CloseAsyncCommand { get; }
        public RateAndFeedbackMode Mode { get; private set; }
        public string Title { get; private set; }
        public string Text { get; private set; }
        public string NoButtonText { get; private set; }
        public string YesButtonText { get; private set; }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            _eventTracker.Display("RateAndFeedbackPage");
            // Every start begins at the rating step, whatever mode an earlier use left behind.
            SetMode(RateAndFeedbackMode.Rate);
            if (ParameterReader != null)
            {
                var behaviorConfiguration = await ParameterReader.ReadAsync<PopinBehaviorParameter>().ConfigureAwait(false);
                // A null parameter result falls back to dismissing and to not coming from a popin.
                // With no ParameterReader at all, both fields keep their previous values.
                _closeBehavior = behaviorConfiguration?.Behavior ?? CloseBehavior.Dismiss;
                _fromPopin = behaviorConfiguration?.FromPopin ?? false;
            }

            // This flag picks the menu or home page that closing returns to.
            _isMenuAccountFeatureAvailable = await _countryConfigurationProvider.IsHomePageAvailableAsync(cancellationToken);
        }

        private async Task ExecuteYesAsync()
        {
            // Any Yes marks the rate popin done, in either mode and whether or not the page was
            // opened from a popin.
            _popinManager.Done(PopinType.RateApp);

            // Rate app
            if (Mode == RateAndFeedbackMode.Rate)
            {
                _eventTracker.Click("LikeApplicationButtonClicked", "RateAndFeedbackPage");

                try
                {
                    // The try/finally keeps the busy counter balanced even if opening the rating
                    // fails or is cancelled.
                    IncrementBusyCounter();

                    await TaskManager.ExecuteWithCancellationToken(_rateAppViewService.OpenAsync);
                }
                finally
                {
                    DecrementBusyCounter();
                }

                // Rating ends here without navigating, so the modal stays open.
                return;
            }

            // Feedback
            _eventTracker.Click("ShareFeedbackButtonClicked", "RateAndFeedbackPage");

            // In Feedback mode, Yes opens a contact channel and then closes the modal the same way
            // No and Close do.
            await TaskManager.ExecuteWithCancellationToken(OpenContactUsFormAndDismissModalAsync);
        }

        private Task ExecuteNoAsync()
        {
            // Only a page opened from the popin snoozes it.
            if (_fromPopin)
            {
                _popinManager.Snooze(PopinType.RateApp);
            }

            // Rate app => Feedback
            if (Mode == RateAndFeedbackMode.Rate)
            {
                _eventTracker.Click("DislikeApplicationButtonClicked", "RateAndFeedbackPage");

                // The first No closes nothing and only swaps the texts to the feedback question. A
                // second No, now in Feedback mode, falls through to closing.
                SetMode(RateAndFeedbackMode.Feedback);

                _eventTracker.Display("RateAndFeedbackNotReallyPage");

                return Task.CompletedTask;
            }

            // After Feedback
            _eventTracker.Click("DeclineToFeedbackButtonClicked", "RateAndFeedbackPage", "MorePage");

            return NavigateAfterClosingModalAsync();
        }

        private Task ExecuteCloseCommandAsync()
        {
            if (_fromPopin)
            {
                _popinManager.Dismiss(PopinType.RateApp);
            }

            _eventTracker.Click("RateAndFeedbackCloseButtonClicked", "RateAndFeedbackPage", "MorePage");

            return NavigateAfterClosingModalAsync();
        }

        private Task NavigateAfterClosingModalAsync()
        {
            // Runs the token-taking overload through TaskManager, which supplies the cancellation
            // token.
            return TaskManager.ExecuteWithCancellationToken(NavigateAfterClosingModalAsync);
        }

        private async Task NavigateAfterClosingModalAsync(CancellationToken cancellationToken)
        {
            // With Dismiss, the modal is dismissed to "AccountMenu" when the home-page flag is
            // true and to "More" otherwise. Any other behavior navigates to the home page key
            // chosen by the same flag.
            if (_closeBehavior == CloseBehavior.Dismiss)
            {
                await _navigationService.DismissModalAsync(
                    NavigationKey,
                    _isMenuAccountFeatureAvailable ? "AccountMenu" : "More");

                return;
            }
            // The name is fully qualified because the private NavigationKey property hides the
            // type of the same name inside this class.
            var popDestination = DradaDor.Models.Navigation.NavigationKey.GetHomePageDestinationKey(_isMenuAccountFeatureAvailable);
            await _navigationService.NavigateToAsync(NavigationKey, popDestination);
        }

        private async Task OpenContactUsFormAndDismissModalAsync(CancellationToken cancellationToken)
        {
            var contactMethod = await TryGetFirstContactUsConfigurationAsync(cancellationToken);

            if (contactMethod == null)
            {
                // Neither list held a phone or mail entry, so nothing is opened and the modal is
                // not closed.
                throw new InvalidOperationException($"No Contact Us link configured. At least one is required.");
            }

            await OpenContactUsFormAsync(contactMethod);

            // This calls the token overload directly with the token already in hand, only after
            // the contact channel has been opened.
            await NavigateAfterClosingModalAsync(cancellationToken);
        }

        private Task OpenContactUsFormAsync(ContactUsMethodsConfiguration? contactMethod)
        {
            // Phone opens the dialer synchronously and returns a completed task. Email composes a
            // message, and any other type opens Content in the in-app browser.
            switch (contactMethod?.Type)
            {
                case ContactUsTypes.Phone:
                    _phoneDialer.Open(contactMethod?.Content);
                    return Task.CompletedTask;
                case ContactUsTypes.Email:
                    return _emailService.ComposeEmailAsync(contactMethod?.Content);
                default:
                    return _browserService.OpenInAppAsync(contactMethod?.Content, true);
            }
        }

        private async Task<ContactUsMethodsConfiguration?> TryGetFirstContactUsConfigurationAsync(CancellationToken cancellationToken)
        {
            var countryConfiguration = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken: cancellationToken);
            // Contact-us methods take priority. The first Phone or Email entry in list order is
            // returned unchanged, and other types are skipped.
            if (countryConfiguration?.ContactUs?.ContactUsMethods != null && countryConfiguration.ContactUs.ContactUsMethods.Count > 0)
            {
                foreach (ContactUsMethodsConfiguration? item in countryConfiguration.ContactUs.ContactUsMethods)
                {
                    if (item?.Type is ContactUsTypes.Phone or ContactUsTypes.Email)
                    {
                        return item;
                    }
                }
            }

            // Check from more links if no contact us links are found
            if (countryConfiguration?.MoreLinks is not null)
            {
                // This fallback runs only when the first pass found nothing. For example, empty
                // contact methods and more links [web link, Mail with Content x] yield a new Email
                // configuration whose Content is x.
                foreach (MoreLinkConfiguration? item in countryConfiguration?.MoreLinks)
                {
                    if (item?.Type is not MoreLinkType.Phone and not MoreLinkType.Mail )
                    {
                        continue;
                    }

                    if (item?.Type is MoreLinkType.Phone )
                    {
                        return new ContactUsMethodsConfiguration()
                        {
                            Type = ContactUsTypes.Phone,
                            Content = item?.Content
                        };
                    }

                    if (item?.Type is MoreLinkType.Mail)
                    {
                        return new ContactUsMethodsConfiguration()
                        {
                            Type = ContactUsTypes.Email,
                            Content = item?.Content
                        };
                    }
                }
            }

            // Returns null when neither list has a phone or mail entry, or when the configuration
            // itself is null.
            return null;
        }

        private void SetMode(RateAndFeedbackMode mode)
        {
            Mode = mode;

            if (mode == RateAndFeedbackMode.Rate)
            {
                Title = Strings.RateAndFeedback_Title;
                // The platform line break is passed as the format argument, so it appears wherever
                // the localized text places its placeholder.
                Text = string.Format(Strings.RateAndFeedback_AskForRate_Text, Environment.NewLine);
                NoButtonText = Strings.RateAndFeedback_AskForRate_No;
                // Android gets its own Yes label, and every other platform gets the iOS one.
                YesButtonText = _deviceInfo.GetPlatform() == DevicePlatform.Android
                    ? Strings.RateAndFeedback_AskForRate_Yes_Android
                    : Strings.RateAndFeedback_AskForRate_Yes_iOS;
            }
            else
            {
                Title = Strings.RateAndFeedback_Title;
                Text = Strings.RateAndFeedback_AskForFeedback_Text;
                NoButtonText = Strings.RateAndFeedback_AskForFeedback_No;
                YesButtonText = Strings.RateAndFeedback_AskForFeedback_Yes;
            }

            // All texts are assigned before Mode is announced, so a listener on Mode reads texts
            // that match the new step.
            RaisePropertyChanged(nameof(Mode));
        }

        public override void Cleanup()
        {
            base.Cleanup();
            // Restores the rating mode, empty texts and Dismiss behavior. _fromPopin and the
            // home-page flag are not reset here.
            Mode = RateAndFeedbackMode.Rate;
            Title = string.Empty;
            Text = string.Empty;
            NoButtonText = string.Empty;
            YesButtonText = string.Empty;
            _closeBehavior = CloseBehavior.Dismiss;
        }
    }
}
