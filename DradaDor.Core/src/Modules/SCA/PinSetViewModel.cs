/*
 * Drives a four-digit PIN keypad screen that either registers a new PIN (enter, then confirm) or
 * verifies an existing PIN against an authentication transaction. StartAsync reads the biometrics
 * parameter, the support links and the home destination. Keypad cells then call back into
 * ExecuteAddDigitToPinAsync and ExecuteDeletionAsync, which move through the PageState steps
 * EnterPin, ConfirmationPin and Error and rebuild the bullet indicators. Once four digits are
 * entered, the SCA facade validates or registers the PIN, and the source page and transaction type
 * choose where to navigate next. A ScaException sets _errorType, ErrorData and
 * ScaErrorDisplayMessageType, and the back command and the two error-button commands then branch
 * on them. Cleanup releases the cells and resets the fields to the state StartAsync expects.
 */
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Sca;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.StrongCustomerAuthentication;
using DradaDor.Core.Services.StrongCustomerAuthentication.Enums;
using DradaDor.Core.Services.StrongCustomerAuthentication.Exceptions;
using DradaDor.Localization;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using DradaDor.Models.Navigation;

namespace DradaDor.Core.Modules.SCA
{
    public class PinSetViewModel : ViewModelBase, IModalPresenterViewModelBase
    {
        /// <summary>
        /// Milliseconds (3000 = 3 s) to wait with the screen busy after
        /// AuthenticationRequestIncorrect, before navigating to the blocked-app screen.
        /// </summary>
        private const int UserBlockedTime = 3000;
        /// <summary>
        /// Digit count of a complete PIN; it sets both the number of bullets and the length at
        /// which validation or confirmation starts.
        /// </summary>
        private const int MaxPinLength = 4;
        /// <summary>
        /// The keypad is built from indexes 1 to 12 cast to PinSetCellType; any index not mapped to
        /// Empty, Zero or Deletion becomes a digit cell that shows the index itself.
        /// </summary>
        private const int NumberOfCellsInCustomKeyboard = 12;

        private readonly IScaFacade _strongCustomerAuthenticationFacade;
        private readonly IScaTransactionService _scaTransactionService;
        private readonly ICountryFeaturesConfigurationProvider _countryFeaturesConfigurationProvider;
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private readonly IBrowserService _browserService;
        private readonly ILogoutService _logoutService;
        private readonly IScaManager _scaManager;

        /// <summary>
        /// Keypad cells, created once in StartAsync and cleaned up in Cleanup.
        /// </summary>
        private List<CellViewModelBase> _cellViewModels;
        /// <summary>
        /// Always MaxPinLength bullets after StartAsync; the list instance is refilled in place
        /// rather than replaced.
        /// </summary>
        private List<CellViewModelBase> _bulletCellViewModels;
        private BiometricsParameter _biometricsParameter;
        /// <summary>
        /// Last transaction fetched for verification or by ChallengeAgainAsync; its
        /// TransactionCategory decides whether the error buttons re-challenge or go to the home
        /// page.
        /// </summary>
        private AuthenticationTransactionBase _transaction;
        private string _pin;
        private string _confirmationPin;
        private string _errorMessage;
        private string _enterAndConfirmMessage;
        private string _sourcePage;
        private string _titleText;
        private string _backText;
        private bool _isValid;
        private bool _isRegistration;
        /// <summary>
        /// Keeps the biometrics-invalidated dialog to one showing per instance; Cleanup clears it.
        /// </summary>
        private bool _hasBiometricsInvalidatedDialogBeenShown;
        /// <summary>
        /// Written only through SetPageState, except in StartAsync's incompatible-device branch, so
        /// the prompt message normally changes together with the state.
        /// </summary>
        private PageState _pageState;
        /// <summary>
        /// Comes from the navigation parameter and is switched to Roaming when a fetched
        /// transaction is roaming; it chooses between logout and back navigation, and the screen
        /// shown after a successful verification.
        /// </summary>
        private AuthenticationTransactionType _transactionType;
        private readonly IDialogService _dialogService;
        /// <summary>
        /// Content for the error dialog or full-page error; set from ScaExceptionHelper in
        /// StartAsync, UpdateDinoState and the exception handler.
        /// </summary>
        public ScaErrorData ErrorData { get; private set; }
        /// <summary>
        /// Set by StartAsync, UpdateDinoState or the exception handler; both error-button handlers
        /// switch on it, and unmatched values do nothing.
        /// </summary>
        private ScaErrorType _errorType;
        private ScaErrorDisplayMessageType _scaErrorDisplayMessageType;
        private string _faqLink;
        private string _contactUsLink;
        /// <summary>
        /// Resolved at the end of StartAsync and null until then; used wherever a flow falls back
        /// to the home page.
        /// </summary>
        private string _homePageDestinationKey;

        public ScaErrorDisplayMessageType ScaErrorDisplayMessageType
        {
            get { return _scaErrorDisplayMessageType; }
            set { Set(ref _scaErrorDisplayMessageType, value); }
        }

        public bool IsRegistration
        {
            get { return _isRegistration; }
            private set { Set(ref _isRegistration, value); }
        }

        public string TitleText
        {
            get { return _titleText; }
            set { Set(ref _titleText, value); }
        }

        public string BackText
        {
            get { return _backText; }
            set { Set(ref _backText, value); }
        }

        /// <summary>
        /// Example: registration from UserProfile with no error gives false, so the button shows.
        /// Verification or the unblock source hides it, except while a full-page error is
        /// displayed, where the button acts as Close.
        /// </summary>
        public bool HideBackButton => (_sourcePage == "BiometricsUnBlockTheApp" || !IsRegistration) && ScaErrorDisplayMessageType != ScaErrorDisplayMessageType.DinoFullPage;

        public string Pin
        {
            get { return _pin; }
            set { Set(ref _pin, value); }
        }

        public string ConfirmationPin
        {
            get { return _confirmationPin; }
            set { Set(ref _confirmationPin, value); }
        }

        public bool IsValid
        {
            get { return _isValid; }
            private set { Set(ref _isValid, value); }
        }

        public string ErrorMessage
        {
            get { return _errorMessage; }
            private set { Set(ref _errorMessage, value); }
        }

        public string EnterAndConfirmMessage
        {
            get { return _enterAndConfirmMessage; }
            private set { Set(ref _enterAndConfirmMessage, value); }
        }

        public List<CellViewModelBase> CellViewModels
        {
            get { return _cellViewModels; }
            private set { Set(ref _cellViewModels, value); }
        }

        public List<CellViewModelBase> BulletCellViewModels
        {
            get { return _bulletCellViewModels; }
            private set { Set(ref _bulletCellViewModels, value); }
        }

        public IAsyncCommand ViewShownAsyncCommand { get; }
        public IAsyncCommand BackAsyncCommand { get; }
        public IAsyncCommand ErrorPrimaryButtonAsyncCommand { get; }
        public IAsyncCommand ErrorSecondaryButtonAsyncCommand { get; }

        /// <summary>
        /// Passed as the origin key to every navigation and tracking call on this screen.
        /// </summary>
        private static string NavigationKey => "PinSet";

        /// <summary>
        /// scaManager goes both to the base class and to _scaManager. Each command wraps one
        /// private handler.
        /// </summary>
        public PinSetViewModel(ITaskManagerFactory taskManagerFactory,
                               ICacheUpdateService cacheUpdateService,
                               IScaManager scaManager,
                               IScaFacade strongCustomerAuthenticationFacade,
                               IScaTransactionService scaTransactionService,
                               ICountryFeaturesConfigurationProvider countryFeaturesConfigurationProvider,
                               IEventTracker eventTracker,
                               INavigationService navigationService,
                               IBrowserService browserService,
                               ILogoutService logoutService,
                               IDialogService dialogService)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _strongCustomerAuthenticationFacade = strongCustomerAuthenticationFacade;
            _scaTransactionService = scaTransactionService;
            _countryFeaturesConfigurationProvider = countryFeaturesConfigurationProvider;
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _browserService = browserService;
            _logoutService = logoutService;
            _scaManager = scaManager;
            _dialogService = dialogService;
            ViewShownAsyncCommand = Command.Async(ExecuteViewShownAsync);
            BackAsyncCommand = Command.Async(ExecuteBackAsync);
            ErrorPrimaryButtonAsyncCommand = Command.Async(ExecuteErrorPrimaryButtonAsync);
            ErrorSecondaryButtonAsyncCommand = Command.Async(ExecuteErrorSecondaryButtonAsync);
        }

        /// <summary>
        /// Order matters: the parameter must be read before SetToolbarAndTitle and SetPageState,
        /// which depend on IsRegistration and _sourcePage. SetToolbarAndTitle runs after the
        /// parameter values below are applied, so titles reflect them.
        /// </summary>
        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // The tracking call is skipped when no event tracker was injected.
            _eventTracker?.Display("PinSet");

            // Without a reader, _biometricsParameter stays null. The screen then runs as
            // verification, with the default transaction type and a null source page.
            if (ParameterReader != null)
            {
                _biometricsParameter = await ParameterReader.ReadAsync<BiometricsParameter>();
            }

            // The links must be loaded before any error page can open the FAQ or contact page; if
            // no matching entry exists they stay null.
            await GetSupportLinksAsync(cancellationToken);

            var isIncompatibleDeviceError = false;
            if (_biometricsParameter != null)
            {
                // A missing IsRegistration value is treated as verification.
                IsRegistration = _biometricsParameter.IsRegistration ?? false;
                _transactionType = _biometricsParameter.TransactionType;
                _sourcePage = _biometricsParameter.SourcePage;
                isIncompatibleDeviceError = _biometricsParameter.TransactionType == AuthenticationTransactionType.IncompatibleDevice;
            }

            SetToolbarAndTitle();

            // An incompatible device skips PIN entry completely. It sets the error state directly,
            // without SetPageState, so no error message or error bullets appear, and it overrides
            // the title chosen just above.
            if (isIncompatibleDeviceError)
            {
                _pageState = PageState.Error;
                _errorType = ScaErrorType.IncompatibleDeviceDinoFullPage;
                ErrorData = ScaExceptionHelper.GetExceptionDataForError(_errorType);
                ScaErrorDisplayMessageType = ScaErrorDisplayMessageType.DinoFullPage;
                TitleText = Strings.Biometrics_Title;
                BackText = Strings.Common_Button_Close;
            }
            else
            {
                SetPageState(PageState.EnterPin);
            }

            // The keypad and four empty bullets are built even in the incompatible-device case.
            CellViewModels = GenerateCellViewModelList();
            GenerateOrUpdateBulletCellViewModelList(BulletStatus.Empty);

            var isHomePageAvailable = await _countryFeaturesConfigurationProvider.IsHomePageAvailableAsync(cancellationToken);
            _homePageDestinationKey = DradaDor.Models.Navigation.NavigationKey.GetHomePageDestinationKey(isHomePageAvailable);
        }

        /// <summary>
        /// Also called after an AuthenticationRequestTimeOut switches the screen to verification,
        /// so the title and back text follow IsRegistration at that moment.
        /// </summary>
        private void SetToolbarAndTitle()
        {
            if (IsRegistration)
            {
                TitleText = _sourcePage == "BiometricsUnBlockTheApp" ? Strings.Biometrics_UnBlock_The_App_Page_Title : Strings.Pin_Set_Title_Page;
                BackText = _sourcePage == "BiometricsUnBlockTheApp" ? Strings.ToolBar_Back_Button_Text : Strings.Common_Button_Close;
            }
            else
            {
                TitleText = Strings.Biometrics_Login_Authentication;
                BackText = Strings.Common_Button_Cancel;
            }
        }


        /// <summary>
        /// Scans the country configuration's MoreLinks for the FAQ and ContactUs entries and skips
        /// null items; if an entry type appears more than once, the last one wins.
        /// </summary>
        private async Task GetSupportLinksAsync(CancellationToken cancellationToken)
        {
            CountryFeaturesConfiguration countryFeaturesConfiguration = await _countryFeaturesConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true);

            if (countryFeaturesConfiguration?.MoreLinks != null)
            {
                foreach (MoreLinkConfiguration item in countryFeaturesConfiguration.MoreLinks)
                {
                    if (item != null && item.Type == MoreLinkType.FAQ)
                    {
                        _faqLink = item.Content;
                        // An item matched as FAQ cannot also be ContactUs, so the second test is
                        // skipped.
                        continue;
                    }

                    if (item != null && item.Type == MoreLinkType.ContactUs)
                    {
                        _contactUsLink = item.Content;
                    }
                }
            }
        }

        /// <summary>
        /// Two modes. With no counter, all MaxPinLength bullets get status. With a counter n, the
        /// first n bullets get status and the rest are Empty. Example: Filled with counter 2 gives
        /// [Filled, Filled, Empty, Empty]; counter 0 gives all Empty.
        /// </summary>
        private void GenerateOrUpdateBulletCellViewModelList(BulletStatus status, int? counter = null)
        {
            if (BulletCellViewModels == null)
            {
                BulletCellViewModels = new List<CellViewModelBase>();
            }

            // The list is refilled in place, so Set would see the same reference.
            // RaisePropertyChanged is therefore called explicitly so the view redraws.
            if (counter == null)
            {
                BulletCellViewModels.Clear();
                for (int i = 0; i < MaxPinLength; i++)
                {
                    BulletCellViewModels.Add(new BulletCellViewModel(status, null, null));
                }

                RaisePropertyChanged(nameof(BulletCellViewModels));
                return;
            }

            BulletCellViewModels.Clear();
            for (int i = 0; i < counter; i++)
            {
                BulletCellViewModels.Add(new BulletCellViewModel(status, null, null));
            }

            for (int i = counter ?? 0; i < MaxPinLength; i++)
            {
                BulletCellViewModels.Add(new BulletCellViewModel(BulletStatus.Empty, null, null));
            }

            RaisePropertyChanged(nameof(BulletCellViewModels));
        }

        /// <summary>
        /// Builds the 12 keypad cells in index order. Digit cells route taps to
        /// OnAddDigitToPinAsync and the deletion cell routes to ExecuteDeletionAsync.
        /// </summary>
        private List<CellViewModelBase> GenerateCellViewModelList()
        {
            var cellViewModels = new List<CellViewModelBase>();
            for (var i = 1; i <= NumberOfCellsInCustomKeyboard; i++)
            {
                switch ((PinSetCellType)i)
                {
                    case PinSetCellType.Empty:
                    {
                        cellViewModels.Add(new EmptyCollectionViewCellViewModel());
                        break;
                    }
                    case PinSetCellType.Zero:
                    {
                        cellViewModels.Add(new DigitCellViewModel(0, OnAddDigitToPinAsync));
                        break;
                    }
                    case PinSetCellType.Deletion:
                    {
                        cellViewModels.Add(new DeletionCellViewModel(true, mainInteractionFunc: ExecuteDeletionAsync));
                        break;
                    }
                    default:
                        cellViewModels.Add(new DigitCellViewModel(i, OnAddDigitToPinAsync));
                        break;
                }
            }

            return cellViewModels;
        }

        /// <summary>
        /// Runs the digit handler through TaskManager so it receives a cancellation token.
        /// </summary>
        private Task OnAddDigitToPinAsync(ICellViewModel cellViewModel)
        {
            return TaskManager.ExecuteWithCancellationToken((ct) => ExecuteAddDigitToPinAsync(cellViewModel, ct));
        }

        /// <summary>
        /// Called each time the view appears; it shows the dialog only when the parameter marks
        /// biometrics as invalidated and the dialog has not been shown yet.
        /// </summary>
        private Task ExecuteViewShownAsync()
        {
            if (_biometricsParameter?.AreBiometricsInvalidated != null)
            {
                if (_biometricsParameter.AreBiometricsInvalidated.Value && !_hasBiometricsInvalidatedDialogBeenShown)
                {
                    return TaskManager.ExecuteWithCancellationToken(ShownBiometricsInvalidatedDialogAsync);
                }
            }
            return Task.CompletedTask;
        }

        private Task ShownBiometricsInvalidatedDialogAsync(CancellationToken cancellationToken)
        {
            // The flag is set before the dialog is awaited, so the view reappearing while the
            // dialog is open does not queue a second one.
            _hasBiometricsInvalidatedDialogBeenShown = true;
            return _dialogService.ShowAsync(Strings.Sca_Biometrics_Invalidated_Title, Strings.Sca_Biometrics_Invalidated_Description, string.Empty, Strings.Common_PopIn_Ok, cancellationToken: cancellationToken);
        }

        private Task ExecuteBackAsync()
        {
            return TaskManager.ExecuteWithCancellationToken(BackAsync);
        }

        /// <summary>
        /// Checks in order: any displayed error is handled like its primary button with
        /// isFromBackButton set; a Roaming or Authentication transaction logs out; everything else
        /// navigates back.
        /// </summary>
        private Task BackAsync(CancellationToken cancellationToken)
        {
            _eventTracker?.Click("PinSetCancelClicked", NavigationKey, "IntroductivePage");

            if (ScaErrorDisplayMessageType != ScaErrorDisplayMessageType.NoError)
            {
                return ErrorPrimaryButtonAsync(true, cancellationToken);
            }

            if (_transactionType == AuthenticationTransactionType.Roaming || _transactionType == AuthenticationTransactionType.Authentication)
            {
                return LogoutAsync(cancellationToken);
            }

            return _navigationService.NavigateBackAsync(NavigationKey);
        }

        /// <summary>
        /// Logs out first, then navigates to the introductory page, so that page opens on a
        /// signed-out session.
        /// </summary>
        private async Task LogoutAsync(CancellationToken cancellationToken)
        {
            await _logoutService.LogoutAsync(cancellationToken);

            await _navigationService.NavigateToAsync(NavigationKey, "IntroductivePage");
        }

        /// <summary>
        /// Runs both from its command and directly from the exception handler after a dialog
        /// closes. It is not wrapped in TaskManager itself; only the branches that re-challenge
        /// are.
        /// </summary>
        private async Task ExecuteErrorSecondaryButtonAsync()
        {
            switch (_errorType)
            {
                case ScaErrorType.UserPinBlocked:
                    // During registration a blocked PIN sends the user back to biometrics
                    // registration; verification only clears the screen for a new attempt.
                    if (IsRegistration)
                    {
                        await _navigationService.NavigateToAsync(NavigationKey, "BiometricsRegistration");
                    }

                    ResetAll();
                    break;
                case ScaErrorType.NeedsBiometricRegistration:
                case ScaErrorType.BiometricLockout:
                case ScaErrorType.BiometricNotSetup:
                    await _navigationService.NavigateToAsync(NavigationKey, "BiometricsRegistration");
                    break;
                // Unlike the primary button, this also resets the page state to EnterPin so the
                // prompt message is restored.
                case ScaErrorType.BiometricsInvalidated:
                    ResetAll();
                    ScaErrorDisplayMessageType = ScaErrorDisplayMessageType.NoError;
                    SetPageState(PageState.EnterPin);
                    break;
                case ScaErrorType.GeneralServerError:
                case ScaErrorType.DeviceCannotBeFound:
                    // Failures that come from the unblock flow return to the unblock page; other
                    // failures request a new challenge.
                    if (_sourcePage == "BiometricsUnBlockTheApp")
                    {
                        await _navigationService.NavigateToAsync(NavigationKey, "BiometricsUnBlockTheApp");
                    }
                    else
                    {
                        await TaskManager.ExecuteWithCancellationToken(ChallengeAgainAsync);
                    }
                    break;
                case ScaErrorType.AuthenticationKoException:
                    await TaskManager.ExecuteWithCancellationToken(ChallengeAgainAsync);
                    break;
                case ScaErrorType.UnableToFindTransaction:
                    // Only an authentication-category transaction can be challenged again;
                    // anything else returns home.
                    if (_transaction?.TransactionInfo?.TransactionCategory == ScaTransactionCategory.Authentication)
                    {
                        await TaskManager.ExecuteWithCancellationToken(ChallengeAgainAsync);
                    }
                    else
                    {
                        await _navigationService.NavigateToAsync(NavigationKey, _homePageDestinationKey);
                    }
                    break;
                case ScaErrorType.IncompatibleDeviceDinoFullPage:
                    // The secondary button opens the FAQ, while the primary button opens the
                    // contact page.
                    await _browserService.OpenInAppAsync(_faqLink);
                    break;
            }
        }

        /// <summary>
        /// Clears the PIN, the bullets and the errors, then stores a new challenge transaction in
        /// _transaction. The finally block balances the busy counter even if the challenge throws.
        /// </summary>
        private async Task ChallengeAgainAsync(CancellationToken cancellationToken)
        {
            try
            {
                IncrementBusyCounter();
                ResetAll();
                _transaction = await _strongCustomerAuthenticationFacade.ChallengeAsync(cancellationToken);
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        /// <summary>
        /// Button taps always pass isFromBackButton as false, so the incompatible-device error
        /// opens the contact page instead of logging out.
        /// </summary>
        private Task ExecuteErrorPrimaryButtonAsync()
        {
            return TaskManager.ExecuteWithCancellationToken((ct) => ErrorPrimaryButtonAsync(false, ct));
        }

        /// <summary>
        /// Shared by the primary error button and BackAsync; isFromBackButton only changes the
        /// IncompatibleDeviceDinoFullPage case.
        /// </summary>
        private async Task ErrorPrimaryButtonAsync(bool isFromBackButton, CancellationToken cancellationToken)
        {
            switch (_errorType)
            {
                // Clears the pin and hides the error; the page state goes back to EnterPin through
                // ResetAll.
                case ScaErrorType.BiometricsInvalidated:
                    ResetAll();
                    ScaErrorDisplayMessageType = ScaErrorDisplayMessageType.NoError;
                    break;
                case ScaErrorType.NeedsBiometricRegistration:
                case ScaErrorType.BiometricLockout:
                case ScaErrorType.BiometricNotSetup:
                    await _navigationService.NavigateToAsync(NavigationKey, "BiometricsRegistration");
                    break;
                case ScaErrorType.GeneralServerError:
                case ScaErrorType.UnableToFindTransaction:
                case ScaErrorType.DeviceCannotBeFound:
                    // The same category test as in the secondary handler, but the challenge runs
                    // inline on the given token.
                    if (_transaction?.TransactionInfo?.TransactionCategory == ScaTransactionCategory.Authentication)
                    {
                        await ChallengeAgainAsync(cancellationToken);
                    }
                    else
                    {
                        await _navigationService.NavigateToAsync(NavigationKey, _homePageDestinationKey);
                    }
                    break;
                case ScaErrorType.AuthenticationKoException:
                    // A rejected authentication leaves the user signed out on the introductory
                    // page.
                    await LogoutAsync(cancellationToken);
                    break;
                case ScaErrorType.IncompatibleDeviceDinoFullPage:
                    if (isFromBackButton)
                    {
                        await LogoutAsync(cancellationToken);
                    }
                    else
                    {
                        await _browserService.OpenInAppAsync(_contactUsLink);
                    }

                    break;
            }
        }

        /// <summary>
        /// Handles one digit tap according to _pageState. A ScaException raised anywhere in the
        /// flow is routed to the catch block, which sets the error state and may show a dialog.
        /// </summary>
        private async Task ExecuteAddDigitToPinAsync(ICellViewModel cellViewModel, CancellationToken cancellationToken)
        {
            var isHandled = false;

            try
            {
                switch (_pageState)
                {
                    case PageState.EnterPin:
                    {
                        // Digits are appended only while fewer than four are present; a tap at
                        // four digits breaks out with no effect.
                        if (string.IsNullOrWhiteSpace(Pin) || Pin.Length < MaxPinLength)
                        {
                            // Example: Pin "12" plus a tap on 3 gives "123" and bullets [Filled,
                            // Filled, Filled, Empty]. Appending to a null Pin yields just the
                            // digit.
                            Pin += ((DigitCellViewModel)cellViewModel)?.Digit.ToString();
                            GenerateOrUpdateBulletCellViewModelList(BulletStatus.Filled, Pin?.Length);
                        }
                        else
                        {
                            break;
                        }

                        // The fourth digit starts the busy indicator. Each path below decrements
                        // it once, and exceptions are decremented in the catch block.
                        if (Pin?.Length == MaxPinLength)
                        {
                            IncrementBusyCounter();
                            GenerateOrUpdateBulletCellViewModelList(BulletStatus.Filled);

                            // Registration keeps Pin for the later comparison and starts
                            // collecting ConfirmationPin with fresh empty bullets.
                            if (IsRegistration)
                            {
                                SetPageState(PageState.ConfirmationPin);
                                GenerateOrUpdateBulletCellViewModelList(BulletStatus.Empty);
                                DecrementBusyCounter();
                            }
                            else
                            {
                                // Coming from a pending request needs the payment transaction; all
                                // other sources use the general pending transaction.
                                if (_sourcePage == "PendingRequestDetails")
                                {
                                    _transaction = await _scaTransactionService.GetTransactionForPaymentAsync(cancellationToken);
                                }
                                else
                                {
                                    _transaction = await _scaTransactionService.GetTransactionAsync(cancellationToken);
                                }

                                // A missing transaction is turned into a ScaException so the
                                // shared catch block handles it.
                                if (_transaction == null)
                                {
                                    throw new ScaException(ScaErrorType.UnableToFindTransaction);
                                }

                                // Only Roaming overrides the parameter's type, which makes a later
                                // back press log out and sends success to the biometrics screens.
                                if (_transaction.TransactionType == AuthenticationTransactionType.Roaming)
                                {
                                    _transactionType = _transaction.TransactionType;
                                }

                                var authenticationResult = await _strongCustomerAuthenticationFacade.ValidatePinAuthenticationFactorAsync(_transaction,
                                    ScaAuthenticationFactorType.PinSrp, Pin, cancellationToken);

                                // A false result means the high token was not obtained; the screen
                                // then shows the full-page authentication-failed error.
                                if (await _scaManager.RetrieveHighTokenIfNeededAsync(authenticationResult, NavigationKey, cancellationToken))
                                {
                                    if (_transactionType == AuthenticationTransactionType.Roaming)
                                    {
                                        // The verified PIN is passed on so the next biometrics
                                        // step can use it.
                                        var biometricsParameter = new BiometricsParameter(IsRegistration)
                                        {
                                            Pin = _pin,
                                            DescriptionForAllSet = Strings.Biometrics_AllSet_Description
                                        };

                                        await NavigateToNextBiometricScreenAsync(_transaction, biometricsParameter, cancellationToken);
                                    }
                                    else if (_transactionType == AuthenticationTransactionType.Update)
                                    {
                                        // Update goes to biometrics with registration set to true.
                                        // If that navigation returns false, the screen navigates
                                        // back instead.
                                        var navigationParameter = new BiometricsParameter(true, _sourcePage)
                                        {
                                            DescriptionForAllSet = Strings.Biometrics_AllSet_Description
                                        };

                                        if (!await _scaManager.NavigateToBiometricsAsync(NavigationKey, navigationParameter, cancellationToken))
                                        {
                                            await _navigationService.NavigateBackAsync(NavigationKey);
                                        }
                                    }
                                    else if (_transactionType == AuthenticationTransactionType.Delete)
                                    {
                                        // Face is checked before finger, so when both factors
                                        // exist only the face factor is removed.
                                        var hasFaceIDAuthenticationFactor = _strongCustomerAuthenticationFacade.HasAuthenticationFactor(_transaction, ScaAuthenticationFactorType.FaceDevice);
                                        var hasTouchIDAuthenticationFactor = _strongCustomerAuthenticationFacade.HasAuthenticationFactor(_transaction, ScaAuthenticationFactorType.Finger);

                                        _eventTracker?.Click("UserProfileDeactivateBiometrics", "PinSet", "BiometricsDeactivation");

                                        try
                                        {
                                            if (hasFaceIDAuthenticationFactor)
                                            {
                                                await _strongCustomerAuthenticationFacade.RemoveAuthenticationFactorAsync(_transaction, ScaAuthenticationFactorType.FaceDevice, cancellationToken);
                                            }
                                            else if (hasTouchIDAuthenticationFactor)
                                            {
                                                await _strongCustomerAuthenticationFacade.RemoveAuthenticationFactorAsync(_transaction, ScaAuthenticationFactorType.Finger, cancellationToken);
                                            }

                                            await _navigationService.NavigateToAsync(NavigationKey, "BiometricsDeactivation");
                                        }
                                        catch (ScaException)
                                        {
                                            await _navigationService.NavigateBackAsync(NavigationKey);
                                        }

                                    }
                                    else if (_sourcePage == "PendingRequestDetails")
                                    {
                                        await _navigationService.NavigateToAsync(NavigationKey, "PendingRequestSuccess");
                                    }
                                    else
                                    {
                                        await _navigationService.NavigateToAsync(NavigationKey, _homePageDestinationKey);
                                    }

                                    // The bullets are cleared after navigation so the screen is
                                    // empty if it is shown again.
                                    GenerateOrUpdateBulletCellViewModelList(BulletStatus.Empty);
                                    DecrementBusyCounter();
                                }
                                else
                                {
                                    UpdateDinoState();
                                    DecrementBusyCounter();
                                }
                            }
                        }

                        break;
                    }
                    // Collects ConfirmationPin under the same four-digit append rule as EnterPin.
                    case PageState.ConfirmationPin:
                    {
                        if (string.IsNullOrWhiteSpace(ConfirmationPin) || ConfirmationPin.Length < MaxPinLength)
                        {
                            ConfirmationPin += ((DigitCellViewModel)cellViewModel)?.Digit.ToString();
                            GenerateOrUpdateBulletCellViewModelList(BulletStatus.Filled, ConfirmationPin?.Length);
                        }
                        else
                        {
                            break;
                        }

                        if (ConfirmationPin?.Length == MaxPinLength)
                        {
                            IncrementBusyCounter();

                            // On a match the PIN is registered. On a mismatch the Error state
                            // shows the registration error, and the next tap or deletion starts
                            // over from EnterPin.
                            if (CheckIfPinMatch())
                            {
                                GenerateOrUpdateBulletCellViewModelList(BulletStatus.Filled);

                                // Registration fetches its own transaction and leaves _transaction
                                // unchanged.
                                var transaction = await _scaTransactionService.GetTransactionAsync(cancellationToken);

                                var authenticationResult = await _strongCustomerAuthenticationFacade.RegisterPinAuthenticationFactorAsync(transaction, ScaAuthenticationFactorType.PinSrp, Pin, cancellationToken);

                                if (await _scaManager.RetrieveHighTokenIfNeededAsync(authenticationResult, NavigationKey, cancellationToken))
                                {
                                    // UserProfile dismisses back to itself; the unblock flow goes
                                    // straight to the all-set page with the PIN-only text; other
                                    // sources go through the biometrics check.
                                    if (_sourcePage == "UserProfile")
                                    {
                                        await _navigationService.DismissTopAsync(NavigationKey, _sourcePage);
                                    }
                                    else if (_sourcePage == "BiometricsUnBlockTheApp")
                                    {
                                        var biometricsParameter = new BiometricsParameter(IsRegistration, _sourcePage)
                                        {
                                            DescriptionForAllSet = Strings.Biometrics_AllSet_Description_For_Pin_Without_Biometrics
                                        };
                                        await _navigationService.NavigateToAsync(NavigationKey, "BiometricsAllSet",
                                            biometricsParameter);
                                    }
                                    else
                                    {
                                        var biometricsParameter = new BiometricsParameter(IsRegistration)
                                        {
                                            Pin = _pin
                                        };
                                        await NavigateToNextBiometricScreenAsync(transaction, biometricsParameter, cancellationToken);
                                    }
                                }
                                else
                                {
                                    UpdateDinoState();
                                }
                            }
                            else
                            {
                                //Not same Pin
                                SetPageState(PageState.Error);
                            }

                            // One decrement covers the match and mismatch paths alike.
                            DecrementBusyCounter();
                        }
                        break;
                    }
                    case PageState.Error:
                    {
                        // Any tap in the Error state resets the screen, and the recursive call
                        // then treats the tap as the first digit. Example: after a mismatch,
                        // tapping 5 gives Pin "5".
                        ResetAll();

                        await ExecuteAddDigitToPinAsync(cellViewModel, cancellationToken);

                        break;
                    }
                }
            }
            catch (ScaException scaException)
            {
                // Balances the increment made when the fourth digit arrived.
                DecrementBusyCounter();

                _errorType = scaException.ErrorType;

                switch (_errorType)
                {
                    // Too many wrong attempts. The error state uses 0 remaining attempts, which
                    // shows the invalid-credentials text during verification. The screen stays
                    // busy for 3 s and then opens the blocked-app screen.
                    case ScaErrorType.AuthenticationRequestIncorrect:
                        SetPageState(PageState.Error, 0);

                        IncrementBusyCounter();
                        await Task.Delay(UserBlockedTime, cancellationToken);
                        DecrementBusyCounter();

                        await _navigationService.NavigateToAsync(NavigationKey, "BiometricsBlockTheApp",
                            new ScaBlockAppParameter(ScaBlockedReason.PinBlocked));
                        return;

                    case ScaErrorType.UserPinBlocked:
                        // Registration shows a full-page invalid-credentials error; verification
                        // shows the inline error with the remaining attempt count from the
                        // exception.
                        if (IsRegistration)
                        {
                            ErrorData = ScaExceptionHelper.GetExceptionDataForInvalidCredentials();
                            ScaErrorDisplayMessageType = ScaErrorDisplayMessageType.DinoFullPage;
                        }
                        else
                        {
                            SetPageState(PageState.Error, scaException.RemainingAttempts);
                        }

                        return;

                    // After a timeout the screen switches to verifying the PIN, with a matching
                    // title and back text, and any displayed error is hidden.
                    case ScaErrorType.AuthenticationRequestTimeOut:
                        ResetAll();
                        ScaErrorDisplayMessageType = ScaErrorDisplayMessageType.NoError;
                        IsRegistration = false; //Force to launch a verify pin
                        SetToolbarAndTitle();
                        return;

                    case ScaErrorType.UnableToFindTransaction:
                        // After this, the case breaks instead of returning, so the generic error
                        // mapping below still runs.
                        if (_transaction?.TransactionInfo?.TransactionCategory == ScaTransactionCategory.Authentication)
                        {
                            await _strongCustomerAuthenticationFacade.ChallengeAsync(cancellationToken);
                        }
                        else
                        {
                            await _navigationService.NavigateToAsync(NavigationKey, _homePageDestinationKey);
                        }
                        break;
                    case ScaErrorType.IncompatibleDeviceDinoFullPage:
                        // The full page is shown without going through the generic mapping below.
                        ErrorData = ScaExceptionHelper.GetExceptionDataForError(scaException.ErrorType);
                        ScaErrorDisplayMessageType = ScaErrorDisplayMessageType.DinoFullPage;
                        return;
                }

                // Generic mapping for all other error types. A null result leaves the current
                // display unchanged.
                ErrorData = ScaExceptionHelper.GetExceptionData(scaException);

                if (ErrorData != null)
                {
                    ScaErrorDisplayMessageType = ScaExceptionHelper.GetScaErrorDisplayMessageType(scaException);

                    if (ScaErrorDisplayMessageType == ScaErrorDisplayMessageType.DialogBox)
                    {
                        // With no primary button text, a single-button dialog is shown and its
                        // close runs the secondary action. Otherwise a true result from the
                        // two-button dialog runs the primary action and false runs the secondary
                        // one.
                        if (string.IsNullOrWhiteSpace(ErrorData.PrimaryButtonText))
                        {
                            await TaskManager.ExecuteWithCancellationToken((ct) =>
                                _dialogService.ShowAsync(ErrorData.Title, ErrorData.Message, ErrorData.SecondaryButtonText, ct));
                            await ExecuteErrorSecondaryButtonAsync();
                        }
                        else
                        {
                            if (await TaskManager.ExecuteWithCancellationToken((ct) => _dialogService.ShowAsync(ErrorData.Title, ErrorData.Message,
                                ErrorData.SecondaryButtonText, ErrorData.PrimaryButtonText, false, ct)))
                            {
                                await ExecuteErrorPrimaryButtonAsync();
                            }
                            else
                            {
                                await ExecuteErrorSecondaryButtonAsync();
                            }
                        }
                    }
                    else if (ScaErrorDisplayMessageType == ScaErrorDisplayMessageType.DinoFullPage)
                    {
                        // The full-page error turns the back button into Close; the back button
                        // then acts through ErrorPrimaryButtonAsync.
                        BackText = Strings.Common_Button_Close;
                    }
                    else if (ScaErrorDisplayMessageType == ScaErrorDisplayMessageType.NoError)
                    {
                        // An error mapped to NoError just clears the screen for a new attempt.
                        ResetAll();
                    }
                }
            }
        }

        /// <summary>
        /// Shows the full-page authentication-failed error, so both error buttons and the back
        /// button follow the AuthenticationKoException branches.
        /// </summary>
        private void UpdateDinoState()
        {
            ErrorData = ScaExceptionHelper.GetExceptionDataForError(ScaErrorType.AuthenticationKoException);
            _errorType = ScaErrorType.AuthenticationKoException;
            ScaErrorDisplayMessageType = ScaErrorDisplayMessageType.DinoFullPage;
            BackText = Strings.Common_Button_Close;
        }

        /// <summary>
        /// Checks the transaction here and the parameter in the helper, then picks the next screen
        /// from the biometric factors on the transaction.
        /// </summary>
        private Task NavigateToNextBiometricScreenAsync(AuthenticationTransactionBase transaction,
            BiometricsParameter biometricsParameter, CancellationToken cancellationToken)
        {
            if (transaction == null) throw new ArgumentNullException(nameof(transaction));

            return InternalNavigateToNextBiometricScreenAsync(transaction, biometricsParameter, cancellationToken);
        }

        private Task InternalNavigateToNextBiometricScreenAsync(AuthenticationTransactionBase transaction,
                BiometricsParameter biometricsParameter, CancellationToken cancellationToken)
        {
            if (biometricsParameter == null) throw new ArgumentNullException(nameof(biometricsParameter));

            // Either face or finger leads to biometrics setup. With neither, the all-set page
            // shows the PIN-only text. Either way this overwrites any DescriptionForAllSet the
            // caller set.
            var hasFaceIDAuthenticationFactor =
                _strongCustomerAuthenticationFacade.HasAuthenticationFactor(transaction,
                    ScaAuthenticationFactorType.FaceDevice);

            var hasTouchIDAuthenticationFactor =
                _strongCustomerAuthenticationFacade.HasAuthenticationFactor(transaction,
                    ScaAuthenticationFactorType.Finger);

            // Cancellation is checked after the factor lookups and before navigation starts.
            cancellationToken.ThrowIfCancellationRequested();

            if (hasFaceIDAuthenticationFactor || hasTouchIDAuthenticationFactor)
            {
                biometricsParameter.DescriptionForAllSet = Strings.Biometrics_AllSet_Description;
                return _navigationService.NavigateToAsync(NavigationKey,
                    "BiometricsSetup", biometricsParameter);
            }

            biometricsParameter.DescriptionForAllSet = Strings.Biometrics_AllSet_Description_For_Pin_Without_Biometrics;
            return _navigationService.NavigateToAsync(NavigationKey,
                "BiometricsAllSet", biometricsParameter);
        }

        /// <summary>
        /// Removes the last digit only while one to three digits are present, so a complete PIN
        /// cannot be edited. Example: "123" becomes "12" with bullets [Filled, Filled, Empty,
        /// Empty]. In the Error state, deletion resets the screen.
        /// </summary>
        private Task ExecuteDeletionAsync(ICellViewModel cellViewModel)
        {
            switch (_pageState)
            {
                case PageState.EnterPin:
                {
                    if (!string.IsNullOrWhiteSpace(Pin) && Pin.Length < MaxPinLength)
                    {
                        Pin = Pin.Remove(Pin.Length - 1, 1);
                        GenerateOrUpdateBulletCellViewModelList(BulletStatus.Filled, Pin.Length);
                    }

                    break;
                }
                case PageState.ConfirmationPin:
                {
                    if (!string.IsNullOrWhiteSpace(ConfirmationPin) && ConfirmationPin.Length < MaxPinLength)
                    {
                        ConfirmationPin = ConfirmationPin.Remove(ConfirmationPin.Length - 1, 1);
                        GenerateOrUpdateBulletCellViewModelList(BulletStatus.Filled, ConfirmationPin.Length);
                    }

                    break;
                }
                case PageState.Error:
                {
                    ResetAll();
                    break;
                }
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// The order matters for the view: SetPageState restores the prompt, then the bullets,
        /// error flags and both PINs are cleared. SetPageState alone leaves them untouched.
        /// </summary>
        private void ResetAll()
        {
            SetPageState(PageState.EnterPin);
            GenerateOrUpdateBulletCellViewModelList(BulletStatus.Empty);
            ResetErrors();
            ResetPin();
        }

        /// <summary>
        /// The default of -1 means a verification error changes neither attempt message, so any
        /// earlier ErrorMessage stays. Unknown states clear the prompt.
        /// </summary>
        private void SetPageState(PageState pageState, int remainingAttempts = -1)
        {
            _pageState = pageState;
            switch (pageState)
            {
                case PageState.EnterPin:
                {
                    if (IsRegistration)
                    {
                        EnterAndConfirmMessage = _sourcePage == "BiometricsUnBlockTheApp" ? Strings.Pin_Set_Unblock_Account_Pin : Strings.Pin_Set_Enter_Your_Pin;
                    }
                    else
                    {
                        EnterAndConfirmMessage = Strings.Pin_Set_Verify_Your_Pin;
                    }

                    break;
                }
                case PageState.ConfirmationPin:
                {
                    EnterAndConfirmMessage = _sourcePage == "BiometricsUnBlockTheApp" ? Strings.Pin_Set_Confirm_Unblock_Account_Pin : Strings.Pin_Set_Confirm_Your_Pin;
                    break;
                }
                case PageState.Error:
                {
                    SetPageStateError(remainingAttempts);
                    break;
                }
                default:
                    EnterAndConfirmMessage = string.Empty;
                    break;
            }
        }

        /// <summary>
        /// Marks the input invalid, shows the confirm prompt and sets every bullet to Error.
        /// Example: verification with 2 remaining attempts formats the remaining-attempts text with
        /// a line break and 2; with 0 it shows the invalid-credentials text.
        /// </summary>
        private void SetPageStateError(int remainingAttempts)
        {
            IsValid = false;
            EnterAndConfirmMessage = _sourcePage == "BiometricsUnBlockTheApp" ? Strings.Pin_Set_Confirm_Unblock_Account_Pin : Strings.Pin_Set_Confirm_Your_Pin;

            if (!IsRegistration)
            {
                if (remainingAttempts > 0)
                {
                    ErrorMessage = string.Format(Strings.Pin_Set_Error_Message_Remaining_Attempts,
                        Environment.NewLine, remainingAttempts);
                }
                else if (remainingAttempts == 0)
                {
                    ErrorMessage = string.Format(Strings.Sca_Error_Pin_Invalid_Credentials_Message,
                        Environment.NewLine);
                }
            }
            else
            {
                ErrorMessage = Strings.Pin_Set_Error_Message;
            }

            GenerateOrUpdateBulletCellViewModelList(BulletStatus.Error);
        }

        /// <summary>
        /// Restores the valid, no-error display without touching the PINs or the page state.
        /// </summary>
        private void ResetErrors()
        {
            ScaErrorDisplayMessageType = ScaErrorDisplayMessageType.NoError;
            ErrorMessage = string.Empty;
            IsValid = true;
        }

        /// <summary>
        /// Ordinal string equality; it runs only once ConfirmationPin reaches four digits.
        /// </summary>
        public bool CheckIfPinMatch()
        {
            return Pin == ConfirmationPin;
        }

        private void ResetPin()
        {
            Pin = string.Empty;
            ConfirmationPin = string.Empty;
        }

        /// <summary>
        /// Only an AccountDeactivated result acts, by returning to the home page; other results and
        /// a null parameter are ignored.
        /// </summary>
        private async Task HandleAuthorizeResultAsync(AuthorizeResultParameter authorizeParam, CancellationToken cancellationToken)
        {
            if (authorizeParam?.Error == ErrorWarningOnAccountLogin.AccountDeactivated)
            {
                await _navigationService.NavigateToAsync(NavigationKey, _homePageDestinationKey, cancellationToken);
            }
        }

        /// <summary>
        /// Called when a modal closes. TryReadAsync may yield null, which
        /// HandleAuthorizeResultAsync accepts.
        /// </summary>
        public async Task OnModalResultAsync(IParameterReader reader)
        {
            if (reader != null)
            {
                var authorizeParam = await reader.TryReadAsync<AuthorizeResultParameter>();
                await TaskManager.ExecuteWithCancellationToken((ct) => HandleAuthorizeResultAsync(authorizeParam, ct));
            }
        }

        /// <summary>
        /// Cleans up each cell before dropping the lists, then writes the backing fields directly,
        /// so no change notifications are raised. The result matches what a fresh StartAsync
        /// expects.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            if (_cellViewModels != null)
            {
                foreach (CellViewModelBase cellViewModel in _cellViewModels)
                {
                    cellViewModel.Cleanup();
                }

                _cellViewModels.Clear();
                _cellViewModels = null;
            }

            if (_bulletCellViewModels != null)
            {
                foreach (CellViewModelBase bulletCellViewModel in _bulletCellViewModels)
                {
                    bulletCellViewModel.Cleanup();
                }

                _bulletCellViewModels.Clear();
                _bulletCellViewModels = null;
            }

            _pin = null;
            _confirmationPin = null;
            _errorMessage = null;
            _enterAndConfirmMessage = null;
            _isValid = true;
            _pageState = PageState.EnterPin;
            _biometricsParameter = null;
            _sourcePage = null;
            _transaction = null;
            _hasBiometricsInvalidatedDialogBeenShown = false;
            _faqLink = null;
            _contactUsLink = null;
            _homePageDestinationKey = null;
        }
    }
}
