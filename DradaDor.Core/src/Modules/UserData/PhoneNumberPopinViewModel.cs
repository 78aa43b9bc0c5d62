/*
 * Drives a popin that asks the user to confirm or add a phone number, switching between a
 * phone-number view and an OTP view through PageState. StartAsync works out the home destination
 * and event page from home page availability and reads whether skipping is allowed. It then loads
 * the user profile under the busy counter, fills the texts and snoozes the SMS verification popin.
 * Confirm moves to the OTP view, or opens EditPhoneNumber when there is no number. Change always
 * opens EditPhoneNumber. Skip leaves for the home destination from the phone-number view and acts
 * as back from the OTP view. Cleanup resets the state fields directly.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.AppServices.UserProfile;
using DradaDor.Core.Modules.CardSettings.UserData;
using DradaDor.Core.Modules.UserProfile;
using DradaDor.Core.Services.PopinManager;
using DradaDor.Localization;
using DradaDor.Models.Monitoring;
using DradaDor.Models.Navigation;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.UserData
{
    public class PhoneNumberPopinViewModel : ViewModelBase
    {
        #region private declarations

        private readonly INavigationService _navigationService;
        private readonly ICountryFeaturesConfigurationProvider _countryFeaturesConfigurationProvider;
        private readonly IEventTracker                         _eventTracker;
        private readonly IUserProfileAppServiceFactory         _userProfileAppServiceFactory;
        /// <summary>
        /// Injected separately from _countryFeaturesConfigurationProvider; StartAsync reads the
        /// features configuration from this one and home page availability from the other.
        /// </summary>
        private readonly ICountryFeaturesConfigurationProvider _configurationProvider;
        private readonly IPopinManager                         _popinManager;

        private string _phoneNumber;
        private bool _isSkipAvailable;
        /// <summary>
        /// Selects the phone-number view or the OTP view; Cleanup puts it back to PhoneNumber.
        /// </summary>
        private EditPhoneNumberView _pageState;
        private bool _operationSuccess;
        /// <summary>
        /// Both are set in StartAsync from home page availability and serve as the navigation
        /// target and event page for the skip and card-list commands.
        /// </summary>
        private string _homePageDestinationKey;
        private string _destinationEventPage;
        
        private string _secondaryButtonText;
        private string _mainButtonText;
        private string _description;
        private string _title;
        private string _pageTitle;

        #endregion

        #region public properties

        /// <summary>
        /// Serves as the origin of navigation to EditPhoneNumber and as the key passed inside
        /// EditPhoneNumberParameter.
        /// </summary>
        public string NavigationKey => "PhoneNumberPopin";

        public bool OperationSuccess
        {
            set => Set(ref _operationSuccess, value);
            get => _operationSuccess;
        }
        
        public EditPhoneNumberView PageState
        {
            set => Set(ref _pageState, value);
            get => _pageState;
        }
        
        public string PhoneNumber
        {
            set => Set(ref _phoneNumber, value);
            get => _phoneNumber;
        }
        
        public string SecondaryButtonText
        {
            set => Set(ref _secondaryButtonText, value);
            get => _secondaryButtonText;
        }
        
        public string MainButtonText
        {
            set => Set(ref _mainButtonText, value);
            get => _mainButtonText;
        }
        
        public string Description
        {
            set => Set(ref _description, value);
            get => _description;
        }
        
        public string Title
        {
            set => Set(ref _title, value);
            get => _title;
        }
        
        public string PageTitle
        {
            set => Set(ref _pageTitle, value);
            get => _pageTitle;
        }
        
        public bool IsSkipAvailable
        {
            set => Set(ref _isSkipAvailable, value);
            get => _isSkipAvailable;
        }

        public IAsyncCommand ConfirmPhoneNumberAsyncCommand { get; }

        public IAsyncCommand ChangePhoneNumberAsyncCommand { get; }

        public IAsyncCommand SkipAsyncCommand { get; }

        public IAsyncCommand NavigateToCardListAsyncCommand { get; }

        #endregion
        
        #region Lifecycle
        public PhoneNumberPopinViewModel(ITaskManagerFactory taskManagerFactory,
                                         ICacheUpdateService cacheUpdateService,
                                         IScaManager scaManager,
                                         INavigationService navigationService,
                                         ICountryFeaturesConfigurationProvider countryFeaturesConfigurationProvider,
                                         IEventTracker eventTracker,
                                         IUserProfileAppServiceFactory userProfileAppServiceFactory,
                                         ICountryFeaturesConfigurationProvider configurationProvider,
                                         IPopinManager popinManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _navigationService = navigationService;
            _countryFeaturesConfigurationProvider = countryFeaturesConfigurationProvider;
            _eventTracker = eventTracker;
            _userProfileAppServiceFactory = userProfileAppServiceFactory;
            _configurationProvider = configurationProvider;
            _popinManager = popinManager;
            ConfirmPhoneNumberAsyncCommand = Command.Async(ExecuteConfirmPhoneNumberAsync);
            ChangePhoneNumberAsyncCommand = Command.Async(ExecuteChangePhoneNumberAsync);
            SkipAsyncCommand = Command.Async(ExecuteSkipAsync);
            NavigateToCardListAsyncCommand = Command.Async(ExecuteNavigateToCardListAsyncCommand);
        }


        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // The base start is called without the cancellation token.
            await base.StartAsync();
            
            var isHomePageAvailable = await _countryFeaturesConfigurationProvider.IsHomePageAvailableAsync(cancellationToken);
            _homePageDestinationKey = DradaDor.Models.Navigation.NavigationKey.GetHomePageDestinationKey(isHomePageAvailable);
            _destinationEventPage = EventPage.GetEventPageDestination(isHomePageAvailable);
            
            var countryFeatureConfiguration = await _configurationProvider
                                                  .GetFeaturesConfigurationAsync(cancellationToken, true);
            // A missing configuration or missing profile section leaves skip available.
            IsSkipAvailable = countryFeatureConfiguration?.MyProfile?.CanSkipPhoneNumberVerification ?? true;
            
            // Only the profile load holds the busy counter, and the try/finally releases it even
            // if the load throws; a throw then leaves StartAsync before PhoneNumber and the texts
            // are set.
            IncrementBusyCounter();
            
            DradaDor.Models.UserProfile userProfile;
            try
            {
                // The factory call yields a profile service, which is then asked for the profile
                // itself.
                userProfile = await (await _userProfileAppServiceFactory.GetUserProfileAsync(default(UpdateMode), cancellationToken)).GetAsync(cancellationToken);
            }
            finally
            {
                DecrementBusyCounter();
            }

            // A missing profile or number becomes an empty string, so SetPageState picks the
            // add-number texts.
            PhoneNumber = userProfile?.PhoneNumber ?? string.Empty;
            SetPageState();
            _popinManager?.Snooze(PopinType.SmsVerification);
        }

        private void SetPageState()
        {
            // The texts depend only on whether a number exists, and PageState is left unchanged.
            // With an empty number the secondary button text is empty; with a stored number that
            // number becomes the description, and both confirm and change texts are set.
            if (string.IsNullOrWhiteSpace(PhoneNumber))
            {
                PageTitle = Strings.Add_Phone_Number_PopIn_Page_Title;
                Title = Strings.Add_Phone_Number_PopIn_Title;
                Description = Strings.Add_Phone_Number_PopIn_Description;
                MainButtonText = Strings.Add_Phone_Number_PopIn_Button;
                SecondaryButtonText = string.Empty;
            }
            else
            {
                PageTitle = Strings.User_Profile_Phone_Number;
                Title = Strings.Phone_Number_PopIn_Description;
                Description = PhoneNumber;
                MainButtonText = Strings.Phone_Number_PopIn_Confirm_Phone_Number;
                SecondaryButtonText = Strings.Phone_Number_PopIn_Change_Phone_Number;
            }
        }

        #endregion

        #region commands

        private Task ExecuteNavigateToCardListAsyncCommand()
        {
            // Goes back to the home destination chosen in StartAsync.
            _eventTracker.Click("NavigateToCardList", "PhoneNumberPopin", _destinationEventPage);
            return _navigationService.NavigateBackAsync(_homePageDestinationKey);
        }

        private Task ExecuteSkipAsync()
        {
            // From the OTP view this acts as back: it returns to the phone-number view and
            // refreshes the texts without navigating. IsSkipAvailable is not checked here.
            if (PageState == EditPhoneNumberView.PhoneNumber)
            {
                _eventTracker?.Click("SelectSkip", "PhoneNumberPopin", _destinationEventPage);
                return _navigationService.NavigateBackAsync(_homePageDestinationKey);
            }
            
            _eventTracker?.Click("SelectBack", "RequestOtpCode", "PhoneNumberPopin");
            PageState = EditPhoneNumberView.PhoneNumber;
            SetPageState();
            return Task.CompletedTask;
        }

        private Task ExecuteChangePhoneNumberAsync()
        {
            // Passes the current number, or an empty string, together with this popin's key.
            var parameter = new EditPhoneNumberParameter(
                PhoneNumber ?? string.Empty,
                true,
                true,
                NavigationKey);
            
            _eventTracker?.Click("SelectChangePhoneNumber", "PhoneNumberPopin", "EditPhoneNumber");
            return _navigationService.NavigateToAsync(NavigationKey, "EditPhoneNumber", parameter);
        }

        private Task ExecuteConfirmPhoneNumberAsync()
        {
            // With no number, confirm behaves exactly like change and opens EditPhoneNumber.
            if (string.IsNullOrWhiteSpace(PhoneNumber))
                return ExecuteChangePhoneNumberAsync();

            _eventTracker?.Click("SelectConfirm", "PhoneNumberPopin", "RequestOtpCode");
            // Only switches the view to OTP; nothing else happens in this method.
            PageState = EditPhoneNumberView.Otp;
            return Task.CompletedTask;
        }

        #endregion

        public override void Cleanup()
        {
            base.Cleanup();
            // Backing fields are written directly, so no change notifications fire, and the text
            // properties keep their values.
            _phoneNumber = null;
            _isSkipAvailable = false;
            _pageState = EditPhoneNumberView.PhoneNumber;
            _operationSuccess = false;
            _homePageDestinationKey = null;
            _destinationEventPage = null;
        }
    }
}
