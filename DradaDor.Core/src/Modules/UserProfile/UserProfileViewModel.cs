/*
 * Backs the user profile screen by loading the country feature configuration, the edit
 * configuration when editing is allowed, and the user profile. It then flattens them into an
 * ordered list of cell view models, which the view reads through CellViewModels. A load runs
 * PopulateUserProfileAsync, which reads the configuration flags first, because SetUserProfileAsync
 * and the identity, address and phone builders branch on CanEdit and on the edit configuration.
 * The builders also fill the Edit…Parameter fields, and the item click handlers later pass those
 * to navigation. Biometrics and security code items request an SCA transaction before opening the
 * PIN page. Modal results update the biometrics flag, which reloads the list.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.AppService;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.AppServices.UserProfile;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Base.CellViewModels;
using DradaDor.Core.Modules.SCA;
using DradaDor.Core.Modules.UserProfile.EditEmail;
using DradaDor.Core.Services.Biometric;
using DradaDor.Core.Services.StrongCustomerAuthentication;
using DradaDor.Core.Services.StrongCustomerAuthentication.Enums;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using Xamarin.Essentials;
using CountryFeaturesConfiguration = DradaDor.Models.Configuration.CountryFeaturesConfiguration;
using IDialogService = DradaDor.Base.ViewServices.IDialogService;
using MyProfileConfiguration = DradaDor.Models.Configuration.MyProfileConfiguration;
using ICountryFeaturesConfigurationProvider = DradaDor.Base.Services.Configuration.State.ICountryFeaturesConfigurationProvider;

namespace DradaDor.Core.Modules.UserProfile
{
    using UserProfile = DradaDor.Models.UserProfile;

    public partial class UserProfileViewModel : ListViewModelWithRetryBase, IModalPresenterViewModelBase
    {
        /// <summary>
        /// Dependencies come in through the constructor. _biometricService, _scaFacade and
        /// _dialogService are called without a null check, so they must be supplied.
        /// </summary>
        private readonly INavigationService _navigationService;
        private readonly IDialogService _dialogService;
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;
        private readonly IScaFacade _scaFacade;
        private readonly IUserProfileAppServiceFactory _userProfileAppServiceFactory;
        private readonly IEventTracker _eventTracker;
        private readonly IBiometricService _biometricService;

        /// <summary>
        /// Fetched only while CanEdit is true. When it is null, the identity, address and phone
        /// builders take their read-only branch.
        /// </summary>
        private UserProfileEditionConfiguration _userProfileEditionConfiguration;
        /// <summary>
        /// Replaced by a new list at the start of every SetUserProfileAsync and set to null by
        /// Cleanup. CellsCount reports 0 while it is null.
        /// </summary>
        private List<CellViewModelBase> _cellViewModels;

        /// <summary>
        /// Written by GetUserProfileConfigurationAsync from the country MyProfile settings, where a
        /// missing setting counts as false. When the MyProfile block itself is absent, these flags
        /// keep their previous values.
        /// </summary>
        private bool _canEdit;
        private bool _isOptInAvailable;
        private bool _isPasswordChangeable;
        private bool _isEmailChangeable;
        private bool _isDeleteAccountAvailable;

        /// <summary>
        /// The two availability flags also require the device check from _biometricService to pass.
        /// _isBiometricsActivated holds the SCA registration state from the last load or modal
        /// result.
        /// </summary>
        private bool _isScaBiometricsAvailable;
        private bool _isNativeBiometricsAvailable;
        private bool _isChangeAppSecurityCodeAvailable;
        private bool _isBiometricsActivated;

        /// <summary>
        /// Last loaded profile. SetUserProfileAsync keeps the previous value when the factory is
        /// null, and the cells are then rebuilt from it.
        /// </summary>
        private UserProfile _userProfile;
        /// <summary>
        /// Navigation parameters prepared while cells are built and handed to the edit pages by the
        /// item click handlers. Each keeps the value from the last build that wrote it.
        /// </summary>
        private EditAddressParameter _addressParameter;
        private EditAddressParameter _workAddressParameter;
        private EditPhoneNumberParameter _phoneNumberParameter;
        private EditFirstNameParameter _firstNameParameter;
        private EditLastNameParameter _lastNameParameter;
        private EditIdNumberParameter _idNumberParameter;
        private EditEmailParameter _emailParameter;
        private EditBirthDateParameter _editBirthDateParameter;
        /// <summary>
        /// Format string from the MyProfile settings, used both to display the birth date and in
        /// the birth date edit parameter.
        /// </summary>
        private string _dateFormat;
        private readonly IAsyncCommand _doneAsyncCommand;

        /// <summary>
        /// Exposes the same list instance as _cellViewModels. Change notification is raised once by
        /// SetUserProfileAsync after the list is filled, not for each added cell.
        /// </summary>
        public List<CellViewModelBase> CellViewModels => _cellViewModels;

        public IAsyncCommand BackAsyncCommand { get; }

        public IAsyncCommand PopulateUserProfileAsyncCommand { get; }

        /// <summary>
        /// Set from the MyProfile IsEditable setting, and forced to false on a service error and by
        /// Cleanup. It gates loading the edit configuration and turning on the cells' editing mode.
        /// </summary>
        public bool CanEdit
        {
            get { return _canEdit; }
            private set { Set(ref _canEdit, value); }
        }
        
        /// <summary>
        /// Used as the source key for every navigation call and as the page name when an error kind
        /// is mapped to a display event.
        /// </summary>
        private static string NavigationKey => "UserProfile";

        /// <summary>
        /// The null fallback makes a missing list count as 0 cells.
        /// </summary>
        protected override int? CellsCount => CellViewModels?.Count ?? 0;

        private bool IsBiometricsActivated
        {
            get { return _isBiometricsActivated; }
            set
            {
                if (_isBiometricsActivated != value)
                {
                    _isBiometricsActivated = value;
                    // The rebuild is started without being awaited, so the setter returns at once.
                    // PopulateUserProfileAsync writes the backing field instead, so a load does
                    // not start another load.
                    PopulateUserProfileAsyncCommand?.ExecuteAsync();
                }
            }
        }
        /// <summary>
        /// Only stores dependencies and creates the commands; no data is loaded until
        /// PopulateUserProfileAsyncCommand runs.
        /// </summary>
        public UserProfileViewModel(ITaskManagerFactory taskManagerFactory,
                                    ICacheUpdateService cacheUpdateService,
                                    IScaManager scaManager,
                                    INavigationService navigationService,
                                    IDialogService dialogService,
                                    ICountryFeaturesConfigurationProvider countryConfigurationProvider,
                                    IScaFacade scaFacade,
                                    IUserProfileAppServiceFactory userProfileAppServiceFactory,
                                    IEventTracker eventTracker,
                                    IBiometricService biometricService)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            _countryConfigurationProvider = countryConfigurationProvider;
            _scaFacade = scaFacade;
            _userProfileAppServiceFactory = userProfileAppServiceFactory;
            _eventTracker = eventTracker;
            _biometricService = biometricService;
            _doneAsyncCommand = Command.Async(ExecuteDoneCommandAsync);
            PopulateUserProfileAsyncCommand = Command.Async(ExecutePopulateUserProfileAsync);
            BackAsyncCommand = Command.Async(ExecuteNavigationBackAsync);
        }


        /// <summary>
        /// Handles a result returned from a modal page. Only the two listed source pages change the
        /// biometrics flag, and a changed value reloads the list through the IsBiometricsActivated
        /// setter. Any other or missing parameter leaves the flag as it was. StartAsync runs in
        /// every case, including a null reader.
        /// </summary>
        public async Task OnModalResultAsync(IParameterReader reader)
        {
            if (reader != null)
            {
                var biometricsParameter = await reader.ReadAsync<BiometricsParameter>();

                if (biometricsParameter != null)
                {
                    if (biometricsParameter.SourcePage == "BiometricsAllSet")
                    {
                        IsBiometricsActivated = true;
                    }
                    else if (biometricsParameter.SourcePage == "BiometricsDeactivation")
                    {
                        IsBiometricsActivated = false;
                    }
                }
            }

            await StartAsync();
        }

        /// <summary>
        /// Delegates to the parameterless StartAsync; the token given here is not passed on.
        /// </summary>
        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            await StartAsync();
        }

        /// <summary>
        /// Runs the load through TaskManager, which supplies the cancellation token that
        /// PopulateUserProfileAsync receives.
        /// </summary>
        private Task ExecutePopulateUserProfileAsync()
        {
            return TaskManager.ExecuteWithCancellationToken(PopulateUserProfileAsync);
        }

        /// <summary>
        /// Loads in a fixed order: the SCA biometrics state, then the configuration flags, then the
        /// profile and cells, then the editing mode. The configuration step must come before
        /// SetUserProfileAsync, because that method fetches the edit configuration only when
        /// CanEdit is already true.
        /// </summary>
        private async Task PopulateUserProfileAsync(CancellationToken cancellationToken)
        {
            _eventTracker?.Display("UserProfile");
            // A second token source is taken for the configuration and profile loads. The finally
            // block cancels and disposes it when this method ends, whatever the outcome, while the
            // SCA calls use the token passed in.
            var cancellationTokenSource = await TaskManager.GetDefaultCancellationTokenSource();

            try
            {
                // When SCA is not compatible, the stored biometrics flag is left unchanged.
                if (await _scaFacade.IsScaCompatibleAsync(cancellationToken))
                {
                    var hasBiometricsRegistered = await _scaFacade.HasBiometricsRegisteredAndValidAsync(cancellationToken);
                    // The backing field is written directly, because this load already rebuilds
                    // the list.
                    _isBiometricsActivated = hasBiometricsRegistered;
                }

                var token = cancellationTokenSource.Token;
                await GetUserProfileConfigurationAsync(token);
                await SetUserProfileAsync(token);
                SetCellsEditingState();
                // The error kind is cleared only after every step succeeds, so an error state
                // stays until a full load works.
                ServiceErrorKind = ServiceErrorKind.None;
            }
            catch (ServiceException e)
            {
                // A service error puts the screen in read-only mode and records the error kind.
                // The display event name is derived from that kind and this page's key.
                CanEdit = false;
                ServiceErrorKind = e.ErrorKind;
                var eventPageType = ServiceErrorKind.ToEventPageType(NavigationKey);
                _eventTracker?.Display(eventPageType);
                await ErrorHandler.HandleInternalErrorAsync(e, null, nameof(PopulateUserProfileAsync));
                return;
            }
            catch (Exception ex)
            {
                // Other failures go to the general error handler, with ServiceErrorKind and
                // CanEdit left unchanged.
                await ErrorHandler.HandleErrorAsync(ex, cancellationToken);
                return;
            }
            finally
            {
                cancellationTokenSource.Cancel();
                cancellationTokenSource.Dispose();
            }
        }

        /// <summary>
        /// Reloads the profile and rebuilds the cells, then switches editing mode off on the three
        /// cell types that carry it. The busy counter spans both steps, nested with the one in
        /// SetUserProfileAsync, and the finally block decrements it even if the reload throws.
        /// </summary>
        private async Task ExecuteDoneCommandAsync()
        {
            IncrementBusyCounter();

            try
            {
                _eventTracker?.Click("ClickUserProfileEditDone", "UserProfile", "UserProfile");
                await TaskManager.ExecuteWithCancellationToken(SetUserProfileAsync);

                if (_cellViewModels != null)
                {
                    foreach (var cellViewModel in _cellViewModels)
                    {
                        // Only these three cell types have their editing mode switched here; other
                        // cell types are left as they are.
                        switch (cellViewModel)
                        {
                            case GroupItemCellViewModel item:
                                item.IsEditingActive = false;
                                break;
                            case FirstNameCellViewModel firstNameItem:
                                firstNameItem.IsEditingActive = false;
                                break;
                            case EmptyItemCellViewModel emptyItem:
                                emptyItem.IsEditingActive = false;
                                break;
                        }
                    }
                }
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        /// <summary>
        /// Turns editing mode on for the same three cell types that the done command turns off.
        /// When CanEdit is false, the cells keep the state they were created with.
        /// </summary>
        private void SetCellsEditingState()
        {
            if (!CanEdit)
            {
                return;
            }

            if (_cellViewModels != null)
            {
                foreach (var cellViewModel in _cellViewModels)
                {
                    switch (cellViewModel)
                    {
                        case GroupItemCellViewModel item:
                            item.IsEditingActive = true;
                            break;
                        case FirstNameCellViewModel firstNameItem:
                            firstNameItem.IsEditingActive = true;
                            break;
                        case EmptyItemCellViewModel emptyItem:
                            emptyItem.IsEditingActive = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the cell list before any await, so CellViewModels returns an empty list while
        /// the load runs. With CanEdit true it first refreshes the edit configuration, then reads
        /// the profile with UpdateMode.Async. With a null factory nothing is fetched, and the cells
        /// are rebuilt from the stored configuration and profile.
        /// </summary>
        private async Task SetUserProfileAsync(CancellationToken cancellationToken)
        {
            IncrementBusyCounter();
           _cellViewModels = new List<CellViewModelBase>();

            try
            {
                if (_userProfileAppServiceFactory != null)
                {
                    if (CanEdit)
                    {
                        var userProfileEditionConfigurationService = await _userProfileAppServiceFactory.GetEditProfileConfigurationAsync(cancellationToken);
                        _userProfileEditionConfiguration = await userProfileEditionConfigurationService.GetAsync(cancellationToken);
                    }

                    var userProfileService = await _userProfileAppServiceFactory.GetUserProfileAsync(UpdateMode.Async, cancellationToken);
                    _userProfile = await userProfileService.GetAsync(cancellationToken);
                }

                // Notification is raised once after the whole list is filled, because cells are
                // added to the list without notification.
                PopulateCellViewModels(_userProfile);
                RaisePropertyChanged(nameof(CellViewModels));
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        /// <summary>
        /// Reads the country features configuration and copies the MyProfile settings into the
        /// flags. Both device checks run before the MyProfile null check. Native biometrics accept
        /// any type; SCA uses the Android-wide type on Android and face and fingerprint elsewhere.
        /// Example: IsBiometricsAvailable true on a device that fails the SCA check gives
        /// _isScaBiometricsAvailable false.
        /// </summary>
        private async Task GetUserProfileConfigurationAsync(CancellationToken cancellationToken)
        {
            if (_countryConfigurationProvider != null)
            {
                CountryFeaturesConfiguration countryConfiguration = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true);
                MyProfileConfiguration myProfileConfiguration = countryConfiguration?.MyProfile;
                var nativeIsDeviceSecure = _biometricService.IsPhoneSecureForBiometrics(BiometricType.Any);
                var scaIsDeviceSecure = _biometricService.IsPhoneSecureForBiometrics(DeviceInfo.Platform == DevicePlatform.Android ? BiometricType.AnyForAndroid : BiometricType.FaceAndFingerprint);

                if (myProfileConfiguration != null)
                {
                    CanEdit = myProfileConfiguration.IsEditable ?? false;
                    _isOptInAvailable = myProfileConfiguration.IsOptInAvailable ?? false;
                    _isPasswordChangeable = myProfileConfiguration.IsPasswordChangeable ?? false;
                    _isEmailChangeable = myProfileConfiguration.IsEmailChangeable ?? false;
                    _isDeleteAccountAvailable = myProfileConfiguration.IsDeleteAccountAvailable ?? false;
                    _dateFormat = myProfileConfiguration.DateFormat;

                    _isScaBiometricsAvailable = (myProfileConfiguration.IsBiometricsAvailable ?? false) && scaIsDeviceSecure;
                    // countryConfiguration is non-null here because MyProfile was read from it,
                    // and a missing Features list counts as the feature being off.
                    _isNativeBiometricsAvailable = (countryConfiguration.Features?.Contains(Feature.EnableNativeBiometrics) ?? false) && nativeIsDeviceSecure;
                    _isChangeAppSecurityCodeAvailable = myProfileConfiguration.IsChangeAppSecurityCodeAvailable ?? false;
                    RaisePropertyChanged(nameof(CanEdit));
                }
            }
        }

        /// <summary>
        /// First records a click named after the current error kind, then restarts the base flow
        /// and runs a fresh load.
        /// </summary>
        protected override async Task RetryAsync()
        {
            var eventName = ServiceErrorKind.ToEventName();
            _eventTracker?.Click(eventName, "UserProfile", "UserProfile");
            await RestartAsync();
            await ExecutePopulateUserProfileAsync();
        }

        private Task ExecuteNavigationBackAsync()
        {
            _eventTracker?.Click("BackUserProfile", "UserProfile", "MorePage");
            return _navigationService?.NavigateBackAsync(NavigationKey);
        }

        /// <summary>
        /// The call order fixes the list order: the first name cell, SCA biometrics cells, native
        /// biometrics cells, the profile groups, then the delete account cell.
        /// </summary>
        private void PopulateCellViewModels(UserProfile userProfile)
        {
            AddFirstNameCellViewModel(userProfile);
            AddScaBiometricsCellViewModels();
            AddNativeBiometricsCellViewModels();
            AddGroupsCellViewModels(userProfile);
            AddDeleteAccountCellViewModel();
        }

        /// <summary>
        /// The label names the action the switch offers next: deactivation while native biometrics
        /// are active, activation otherwise.
        /// </summary>
        private string GetBiometricsSwitchLabel()
        {
            return _biometricService.IsNativeBiometricsActivated()
                ? Strings.User_Profile_Native_Biometrics_Security_Settings_Switch_Deactivate
                : Strings.User_Profile_Native_Biometrics_Security_Settings_Switch_Activate;
        }

        /// <summary>
        /// Ignores the cell and applies the base class's default check to the value.
        /// </summary>
        private Task<bool> DefaultCanExecuteSecondaryInteractionAsync(ICellViewModel cellViewModel, bool parameter)
        {
            return DefaultCanExecuteAsync(parameter);
        }

        /// <summary>
        /// Flips native biometrics based on the state read before the call, moves a switch cell to
        /// the new state, then shows a confirmation dialog. Example: when biometrics were active,
        /// isActivated is true, so activation is set to false, the switch shows off with the
        /// activate label, and the deactivated dialog appears.
        /// </summary>
        private async Task OnNativeBiometricsSwitchToggledAsync(ICellViewModel cellViewModel, bool parameter)
        {
            var cancellationToken = (await TaskManager.GetDefaultCancellationTokenSource())
                .Token;
            var isActivated = _biometricService.IsNativeBiometricsActivated();

            _biometricService.NativeBiometricsToggleActivation(!isActivated);

            if (cellViewModel is SwitchCellViewModel switchCellViewModel)
            {
                switchCellViewModel.IsToggled = !isActivated;
                // The label is read after the toggle, so it matches the new state.
                switchCellViewModel.Label = GetBiometricsSwitchLabel();
            }

            if (isActivated)
            {
                await _dialogService.ShowAsync(
                    Strings.User_Profile_Native_Biometrics_Modal_Title_Disactivated,
                    Strings.User_Profile_Native_Biometrics_Modal_Message_Disactivated,
                    Strings.Common_Button_Ok,
                    cancellationToken);
            }
            else
            {
                _biometricService.NativeBiometricsToggleActivation(true);

                await _dialogService.ShowAsync(Strings.User_Profile_Native_Biometrics_Modal_Title_Activated,
                    Strings.User_Profile_Native_Biometrics_Modal_Message_Activated,
                    Strings.Common_Button_Ok,
                    cancellationToken);
            }
        }

        /// <summary>
        /// Records a click event for the switch cell on this page and makes no state change.
        /// </summary>
        private Task OnNativeBiometricsCellClickedAsync(ICellViewModel arg)
        {
            _eventTracker.Click("SwitchCell", new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("Page", "UserProfile")
            });

            return Task.CompletedTask;
        }

        /// <summary>
        /// Has no effect unless the cell is in editing mode. When biometrics are active, it
        /// requests an SCA delete transaction and opens the PIN page. Otherwise it asks for consent
        /// and, on acceptance, requests an update transaction before opening the PIN page. Each
        /// branch awaits the transaction request before navigating.
        /// </summary>
        private async Task ExecuteActivateDeactivateBiometricsItemClickAsync(bool isEditingActive)
        {
            if (!isEditingActive)
            {
                return;
            }

            var cancellationToken = (await TaskManager.GetDefaultCancellationTokenSource())
                .Token;

            // This is the value from the last load or modal result, not a fresh query.
            if (IsBiometricsActivated)
            {
                var deactivateBiometricsParameter = new BiometricsParameter(
                    false,
                    NavigationKey,
                    AuthenticationTransactionType.Delete);

                await _scaFacade.RetrieveUpdateTransactionAsync(AuthenticationTransactionType.Delete, cancellationToken);
                await _navigationService.NavigateToAsync(NavigationKey, "PinSet", deactivateBiometricsParameter);
            }
            else
            {
                _eventTracker?.Click("UserProfileActivateBiometrics", "UserProfile", "ActivateBiometricsDialog");
                // Environment.NewLine is the format argument, so any {0} in the localized content
                // becomes a line break. A true result continues with activation; any other result
                // only records the decline.
                var isActivationAccepted = await _dialogService.ShowAsync(
                    Strings.User_Profile_Activate_Biometrics_Authorization_Title,
                    string.Format(Strings.User_Profile_Activate_Biometrics_Authorization_Content, Environment.NewLine),
                    Strings.Common_Button_Decline,
                    Strings.Common_Button_Accept,
                    true,
                    cancellationToken);

                if (isActivationAccepted)
                {
                    await _scaFacade.RetrieveUpdateTransactionAsync(AuthenticationTransactionType.Update, cancellationToken);

                    var biometricsParameter = new BiometricsParameter(
                        false,
                        NavigationKey,
                        AuthenticationTransactionType.Update);

                    await _navigationService.NavigateToAsync(
                        NavigationKey,
                        "PinSet",
                        biometricsParameter);
                }
                else
                {
                    _eventTracker?.Click("UserProfileDeclineActivateBiometrics", "ActivateBiometricsDialog", "UserProfile");
                }
            }
        }

        /// <summary>
        /// Like the biometrics item, this has no effect unless the cell is in editing mode.
        /// </summary>
        private async Task ExecuteChangeAppSecurityCodeItemClickAsync(bool isEditingActive)
        {
            if (!isEditingActive)
            {
                return;
            }

            // Passing true as the first argument with no transaction type makes this PinSet call a
            // security-code change, unlike the biometrics calls that pass false. The new PIN is
            // registered on the keyring's update transaction, fetched first as for biometrics.
            var changeAppSecurityCodeParameter = new BiometricsParameter(true, NavigationKey);
            await _scaFacade.RetrieveUpdateTransactionAsync(AuthenticationTransactionType.Update, (await TaskManager.GetDefaultCancellationTokenSource()).Token);
            await _navigationService.NavigateToAsync(NavigationKey, "PinSet", changeAppSecurityCodeParameter);
        }

        /// <summary>
        /// Unlike the other item handlers, this one takes the cell instead of the editing flag and
        /// navigates without an editing check. The tracking call completes synchronously, so its
        /// task is not awaited.
        /// </summary>
        private Task ExecuteDeleteAccountAsync(ICellViewModel cellViewModel)
        {
            TrackClickAsync("UserProfileDeleteAccountClicked");
            return _navigationService.NavigateToAsync(NavigationKey, "DeleteAccount");
        }

        /// <summary>
        /// The item click handlers share one pattern. They do nothing outside editing mode;
        /// otherwise they record a click and navigate to the edit page with the parameter stored
        /// during the last cell build.
        /// </summary>
        private Task ExecuteFirstNameCellClickAsync(bool isEditingActive)
        {
            if (!isEditingActive)
            {
                return Task.CompletedTask;
            }

            TrackClickAsync("ClickUserProfileFirstName");
            return _navigationService?.NavigateToAsync(NavigationKey, "EditFirstName", _firstNameParameter);
        }

        /// <summary>
        /// Groups are added in this order: identity, address, phone number, account details, then
        /// marketing communication only when opt-in is available.
        /// </summary>
        private void AddGroupsCellViewModels(UserProfile userProfile)
        {
            AddIdentityGroup(userProfile);
            AddAddress(userProfile);
            AddPhoneNumber(userProfile);
            AddAccountDetails(userProfile);

            if (_isOptInAvailable)
            {
                AddMarketingCommunication();
            }
        }

        /// <summary>
        /// Opens the opt-in page with no parameter.
        /// </summary>
        private Task ExecuteMarketingCommunicationItemClickAsync(bool isEditingActive)
        {
            if (!isEditingActive)
            {
                return Task.CompletedTask;
            }

            TrackClickAsync("ClickUserProfileMarketingCommunication");
            return _navigationService?.NavigateToAsync(NavigationKey, "EditOptIn");
        }

        /// <summary>
        /// Decides whether a read-only group title is shown. Content counts when any value is
        /// non-blank, or failing that, when any field is editable. Example: contents [null, "", "
        /// "] with editable [false, true, false] shows the title. All-blank contents with a null
        /// editable list do not, and two null lists return at once.
        /// </summary>
        private void AddGroupTitleForNonEditable(UserProfileGroupType userProfileGroupType, string groupTitle,
            IEnumerable<string> contents, IEnumerable<bool> fieldsEditable, bool? needsVerification = null)
        {
            var hasContent = false;

            if (contents == null)
            {
                if (fieldsEditable == null)
                {
                    return;
                }

                hasContent = fieldsEditable.Any(field => field);
            }
            else if (contents.Any(content => !string.IsNullOrWhiteSpace(content)))
            {
                hasContent = true;
            }
            else if (fieldsEditable != null)
            {
                if (fieldsEditable.Any(field => field))
                {
                    hasContent = true;
                }
            }

            if (hasContent)
            {
                _cellViewModels?.Add(new GroupTitleCellViewModel(
                    groupTitle,
                    userProfileGroupType,
                    needsVerification));
            }
        }

        /// <summary>
        /// Adds the title at most once, on the first non-null field that passes the availability
        /// check; null entries are skipped. contents is matched to fields by index, so it must be
        /// non-null and have the same count, or ArgumentException is thrown. A null fields list
        /// adds no title.
        /// </summary>
        private void AddGroupTitleForEditable(
            UserProfileGroupType userProfileGroupType,
            string groupTitle,
            IList<UserProfileEditionConfigurationField> fields,
            IList<string> contents,
            bool? needsVerification = null)
        {
            if (fields != null)
            {
                if (fields.Count != contents.Count)
                {
                    throw new ArgumentException("fields count should be equal to contents count");
                }

                for (var index = 0; index < fields.Count; index++)
                {
                    var field = fields[index];

                    if (field != null)
                    {
                        if (IsCommonFieldAvailable(field.IsDisplayable, field.IsEditable, contents[index]))
                        {
                            _cellViewModels?.Add(new GroupTitleCellViewModel(
                                groupTitle,
                                userProfileGroupType,
                                needsVerification));
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// In read-only mode a field needs to be displayable and have content. In edit mode an
        /// empty field must be displayable and editable, and a filled field only displayable.
        /// Example: CanEdit true, content "  ", displayable true, editable false gives false.
        /// </summary>
        private bool IsCommonFieldAvailable(bool isDisplayable, bool isEditable, string content)
        {
            var isContentEmpty = string.IsNullOrWhiteSpace(content);

            if (!CanEdit)
            {
                return isDisplayable && !isContentEmpty;
            }

            if (isContentEmpty)
            {
                return isDisplayable && isEditable;
            }

            return isDisplayable;
        }
        
        private Task ExecuteNationalIdItemClickAsync(bool isEditingActive)
        {
            if (!isEditingActive)
            {
                return Task.CompletedTask;
            }

            TrackClickAsync("ClickUserProfileIDNumber");
            return _navigationService?.NavigateToAsync(NavigationKey, "EditIdNumber", _idNumberParameter);
        }

        private Task ExecuteEmailItemClickAsync(bool isEditingActive)
        {
            if (!isEditingActive)
            {
                return Task.CompletedTask;
            }

            TrackClickAsync("ClickUserProfileMail");
            return _navigationService.NavigateToAsync(NavigationKey, "EditEmail", _emailParameter);
        }

        private Task ExecuteChangePasswordItemClickAsync(bool isEditingActive)
        {
            if (!isEditingActive)
            {
                return Task.CompletedTask;
            }

            TrackClickAsync("ClickUserProfileMail");
            return _navigationService.NavigateToAsync(NavigationKey, "EditPassword");
        }

        /// <summary>
        /// Raises the event synchronously and returns a completed task, so callers can leave it
        /// unawaited.
        /// </summary>
        private Task TrackClickAsync(string eventName)
        {
            _eventTracker?.Click(eventName);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Takes the read-only branch when no edit configuration is loaded or editing is off.
        /// Otherwise the title follows the field's display rules, and the phone parameter is
        /// rebuilt with a null number turned into an empty string and missing flags turned into
        /// false. Both branches pass the profile's verification flag to the group title.
        /// </summary>
        private void AddPhoneNumber(UserProfile userProfile)
        {
            var fields = new List<string> {userProfile?.PhoneNumber};

            var configurationFields = new List<bool>
            {
                _userProfileEditionConfiguration?.PhoneNumber?.IsEditable ?? false
            };

            if (_userProfileEditionConfiguration == null || !CanEdit)
            {
                AddGroupTitleForNonEditable(UserProfileGroupType.Contact, Strings.User_Profile_Phone_Number, fields, configurationFields,
                    userProfile?.PhoneNumberNeedsVerification);

                AddItemForNonEditable(Strings.User_Profile_Phone_Number, Strings.User_Profile_Add_Your_Phone_Number,
                    userProfile?.PhoneNumber,
                    _userProfileEditionConfiguration?.PhoneNumber?.IsEditable ?? false, ExecutePhoneNumberItemClickAsync);
            }
            else
            {
                var items = new List<UserProfileEditionConfigurationField> {_userProfileEditionConfiguration.PhoneNumber};

                AddGroupTitleForEditable(UserProfileGroupType.Contact, Strings.User_Profile_Phone_Number, items,
                    fields, userProfile?.PhoneNumberNeedsVerification);

                _phoneNumberParameter = new EditPhoneNumberParameter(
                    userProfile?.PhoneNumber ?? string.Empty,
                    _userProfileEditionConfiguration.PhoneNumber?.IsMandatory ?? false,
                    _userProfileEditionConfiguration.PhoneNumber?.DoesNeedVerification ?? false,
                    "UserProfile");

                 AddItemForEditable(Strings.User_Profile_Phone_Number, Strings.User_Profile_Add_Your_Phone_Number,
                    userProfile?.PhoneNumber, _userProfileEditionConfiguration.PhoneNumber,
                    ExecutePhoneNumberItemClickAsync);
            }
        }

        /// <summary>
        /// _phoneNumberParameter is written only by the editable branch of AddPhoneNumber, so after
        /// a read-only build it holds what an earlier build left, or null.
        /// </summary>
        private Task ExecutePhoneNumberItemClickAsync(bool isEditingActive)
        {
            if (!isEditingActive)
            {
                return Task.CompletedTask;
            }

            TrackClickAsync("ClickUserProfilePhoneNumber");
            return _navigationService?.NavigateToAsync(NavigationKey, "EditPhoneNumber", _phoneNumberParameter);
        }

        /// <summary>
        /// Joins the address parts with line breaks and skips blank ones. Without a configuration
        /// all six parts are used, in the order number, street, zip code, city, county, country;
        /// with one, only the parts marked displayable in the home or work section. Example: number
        /// "1", blank street, zip "2" and the rest null gives "1" and "2" on two lines.
        /// </summary>
        private string BuildAddress(UserProfileAddress userProfileAddress, bool isHomeAddress,
            UserProfileEditionConfiguration configuration = null)
        {
            var address = new StringBuilder();
            var streetNumber = userProfileAddress?.StreetNumber;
            var streetName = userProfileAddress?.StreetName;
            var zipcode = userProfileAddress?.ZipCode;
            var cityName = userProfileAddress?.CityName;
            var countyName = userProfileAddress?.CountyName;

            var countryName = string.Empty;

            // The country code becomes the resource key "Country_" plus the helper's result. A key
            // with no resource yields null, and the builder skips it.
            if (userProfileAddress?.Country != null)
            {
                countryName = Strings.ResourceManager.GetString(
                    $"Country_{CountryCodeHelper.GetCountryByTwoLettersCode(userProfileAddress.Country)}");
            }

            if (configuration == null)
            {
                AddAddressFieldToBuilder(streetNumber, address);
                AddAddressFieldToBuilder(streetName, address);
                AddAddressFieldToBuilder(zipcode, address);
                AddAddressFieldToBuilder(cityName, address);
                AddAddressFieldToBuilder(countyName, address);
                AddAddressFieldToBuilder(countryName, address);
            }
            else
            {
                if (isHomeAddress)
                {
                    AddHomeAddress(configuration, streetNumber, address, streetName, zipcode, cityName, countyName,
                        countryName);
                }
                else
                {
                    AddWorkAddress(configuration, streetNumber, address, streetName, zipcode, cityName, countyName,
                        countryName);
                }
            }

            return address.ToString();
        }

        /// <summary>
        /// A missing configuration node counts as hidden, so only parts explicitly marked
        /// displayable are added, in the same order as the unconfigured path.
        /// </summary>
        private void AddHomeAddress(UserProfileEditionConfiguration configuration, string streetNumber,
            StringBuilder address,
            string streetName, string zipcode, string cityName, string countyName, string countryName)
        {
            if (configuration?.HomeAddress?.StreetNumber?.IsDisplayable ?? false)
            {
                AddAddressFieldToBuilder(streetNumber, address);
            }

            if (configuration?.HomeAddress?.StreetName?.IsDisplayable ?? false)
            {
                AddAddressFieldToBuilder(streetName, address);
            }

            if (configuration?.HomeAddress?.ZipCode?.IsDisplayable ?? false)
            {
                AddAddressFieldToBuilder(zipcode, address);
            }

            if (configuration?.HomeAddress?.CityName?.IsDisplayable ?? false)
            {
                AddAddressFieldToBuilder(cityName, address);
            }

            if (configuration?.HomeAddress?.CountyName?.IsDisplayable ?? false)
            {
                AddAddressFieldToBuilder(countyName, address);
            }

            if (configuration?.HomeAddress?.CountryName?.IsDisplayable ?? false)
            {
                AddAddressFieldToBuilder(countryName, address);
            }
        }

        /// <summary>
        /// Applies the same rules as AddHomeAddress to the WorkAddress section.
        /// </summary>
        private void AddWorkAddress(UserProfileEditionConfiguration configuration, string streetNumber,
            StringBuilder address,
            string streetName, string zipcode, string cityName, string countyName, string countryName)
        {
            if (configuration?.WorkAddress?.StreetNumber?.IsDisplayable ?? false)
            {
                AddAddressFieldToBuilder(streetNumber, address);
            }

            if (configuration?.WorkAddress?.StreetName?.IsDisplayable ?? false)
            {
                AddAddressFieldToBuilder(streetName, address);
            }

            if (configuration?.WorkAddress?.ZipCode?.IsDisplayable ?? false)
            {
                AddAddressFieldToBuilder(zipcode, address);
            }

            if (configuration?.WorkAddress?.CityName?.IsDisplayable ?? false)
            {
                AddAddressFieldToBuilder(cityName, address);
            }

            if (configuration?.WorkAddress?.CountyName?.IsDisplayable ?? false)
            {
                AddAddressFieldToBuilder(countyName, address);
            }

            if (configuration?.WorkAddress?.CountryName?.IsDisplayable ?? false)
            {
                AddAddressFieldToBuilder(countryName, address);
            }
        }

        /// <summary>
        /// A line break is added only before a part that follows an earlier one, so the text has no
        /// leading or trailing separator.
        /// </summary>
        private void AddAddressFieldToBuilder(string addressField, StringBuilder builder)
        {
            if (!string.IsNullOrWhiteSpace(addressField))
            {
                if (builder?.Length > 0)
                {
                    builder.Append(Environment.NewLine);
                }

                builder?.Append(addressField);
            }
        }

        /// <summary>
        /// Adds the identity title, salutation, last name and birth date, in that order. A default
        /// DateTime birth date is treated as missing and shown as an empty string. Otherwise the
        /// date is formatted with _dateFormat, and a null format falls back to the general DateTime
        /// format.
        /// </summary>
        private void AddIdentityGroup(UserProfile userProfile)
        {
            var greetings = userProfile?.Greetings;
            var birthDate = userProfile?.BirthDate ?? default(DateTime);
            var lastName = userProfile?.LastName;
            var formattedBirthDate = birthDate == default(DateTime) ? string.Empty : birthDate.ToString(_dateFormat);

            var identityGroup = new List<string>
            {
                greetings,
                lastName,
                formattedBirthDate,
            };

            var configurationGroup = new List<bool>
            {
                _userProfileEditionConfiguration?.Greetings?.IsEditable ?? false,
                _userProfileEditionConfiguration?.LastName?.IsEditable ?? false,
                _userProfileEditionConfiguration?.BirthDate?.IsEditable ?? false,
            };

            if (_userProfileEditionConfiguration == null || !CanEdit)
            {
                AddGroupTitleForNonEditable(UserProfileGroupType.Identity, Strings.User_Profile_My_Identity,
                    identityGroup, configurationGroup);

                AddItemForNonEditable(Strings.User_Profile_Salutation, Strings.User_Profile_Add_Your_Salutation,
                    greetings, _userProfileEditionConfiguration?.Greetings?.IsEditable ?? false, ExecuteSalutationItemClickAsync);

                AddItemForNonEditable(Strings.User_Profile_Last_Name, Strings.User_Profile_Add_Your_Last_Name,
                    lastName, _userProfileEditionConfiguration?.LastName?.IsEditable ?? false, ExecuteLastNameItemClickAsync);

                AddItemForNonEditable(Strings.User_Profile_Birth_Date, Strings.User_Profile_Add_Your_Birthdate,
                    formattedBirthDate, _userProfileEditionConfiguration?.BirthDate?.IsEditable ?? false, ExecuteBirthDateItemClickAsync);
            }
            else
            {
                // These fields and identityGroup are matched by index in the title check, so both
                // lists must keep the same order.
                var configurationFields = new List<UserProfileEditionConfigurationField>
                {
                    _userProfileEditionConfiguration.Greetings,
                    _userProfileEditionConfiguration.LastName,
                    _userProfileEditionConfiguration.BirthDate
                };

                AddGroupTitleForEditable(UserProfileGroupType.Identity, Strings.User_Profile_My_Identity,
                    configurationFields, identityGroup);

                AddItemForEditable(Strings.User_Profile_Salutation, Strings.User_Profile_Add_Your_Salutation,
                    greetings, _userProfileEditionConfiguration.Greetings, ExecuteSalutationItemClickAsync);

                // This branch reads IsMandatory and DoesNeedVerification without null checks, so
                // the edit configuration must contain the LastName and BirthDate entries. The last
                // name parameter also carries the first name, with null values turned into empty
                // strings.
                _lastNameParameter = new EditLastNameParameter(
                    userProfile?.LastName ?? string.Empty,
                    userProfile?.FirstName ?? string.Empty,
                _userProfileEditionConfiguration.LastName.IsMandatory,
                _userProfileEditionConfiguration.LastName.DoesNeedVerification);

                AddItemForEditable(Strings.User_Profile_Last_Name, Strings.User_Profile_Add_Your_Last_Name,
                    lastName, _userProfileEditionConfiguration.LastName, ExecuteLastNameItemClickAsync);

                // Receives the raw date, the default value included when none is set, along with
                // the same format used for display.
                _editBirthDateParameter = new EditBirthDateParameter(birthDate,
                    _dateFormat,
                    _userProfileEditionConfiguration.BirthDate.IsMandatory,
                    _userProfileEditionConfiguration.BirthDate.DoesNeedVerification);

                AddItemForEditable(Strings.User_Profile_Birth_Date, Strings.User_Profile_Add_Your_Birthdate,
                    formattedBirthDate, _userProfileEditionConfiguration.BirthDate,
                    ExecuteBirthDateItemClickAsync);
            }
        }

        /// <summary>
        /// The read-only branch builds full addresses with no configuration filter and uses the
        /// shared title rule. The edit branch keeps only displayable parts and shows the title when
        /// either address passes IsAddressAvailable; that title gets no verification flag.
        /// </summary>
        private void AddAddress(UserProfile userProfile)
        {
            if (_userProfileEditionConfiguration == null || !CanEdit)
            {
                var homeAddress = userProfile?.HomeAddress != null
                    ? BuildAddress(userProfile.HomeAddress, true)
                    : null;

                var workAddress = userProfile?.WorkAddress != null
                    ? BuildAddress(userProfile.WorkAddress, false)
                    : null;

                var fields = new List<string> {homeAddress, workAddress};

                // An address side counts as editable when any of its six parts is editable.
                var configurationField = new List<bool>
                {
                    IsAddressEditable(_userProfileEditionConfiguration?.HomeAddress),
                    IsAddressEditable(_userProfileEditionConfiguration?.WorkAddress)
                };

                AddGroupTitleForNonEditable(UserProfileGroupType.Address, Strings.User_Profile_Address, fields,
                    configurationField);

                AddItemForNonEditable(Strings.User_Profile_Home_Address, Strings.User_Profile_Add_Your_Home_Address,
                    homeAddress, IsAddressEditable(_userProfileEditionConfiguration?.HomeAddress),
                    ExecuteHomeAddressItemClickAsync);

                AddItemForNonEditable(Strings.User_Profile_Work_Address, Strings.User_Profile_Add_Your_Work_Address,
                    workAddress, IsAddressEditable(_userProfileEditionConfiguration?.WorkAddress),
                    ExecuteWorkAddressItemClickAsync);
            }
            else
            {
                var homeAddress = userProfile?.HomeAddress != null
                    ? BuildAddress(userProfile.HomeAddress, true, _userProfileEditionConfiguration)
                    : null;

                var workAddress = userProfile?.WorkAddress != null
                    ? BuildAddress(userProfile.WorkAddress, false, _userProfileEditionConfiguration)
                    : null;

                if (IsAddressAvailable(_userProfileEditionConfiguration?.HomeAddress, userProfile?.HomeAddress) ||
                    IsAddressAvailable(_userProfileEditionConfiguration?.WorkAddress, userProfile?.WorkAddress))
                {
                    _cellViewModels?.Add(new GroupTitleCellViewModel(
                        Strings.User_Profile_Address,
                        UserProfileGroupType.Address));
                }

                AddAddressCell(_userProfileEditionConfiguration?.HomeAddress, userProfile?.HomeAddress,
                    Strings.User_Profile_Home_Address, Strings.User_Profile_Add_Your_Home_Address, homeAddress, true,
                    ExecuteHomeAddressItemClickAsync);

                AddAddressCell(_userProfileEditionConfiguration?.WorkAddress, userProfile?.WorkAddress,
                    Strings.User_Profile_Work_Address, Strings.User_Profile_Add_Your_Work_Address, workAddress, false,
                    ExecuteWorkAddressItemClickAsync);
            }
        }

        /// <summary>
        /// Stores the built parameter in the home or work field, which the matching click handler
        /// passes to the EditAddress page.
        /// </summary>
        private void SetAddressParameter(UserProfileAddressConfiguration addressConfiguration,
            UserProfileAddress address, bool isHomeAddress, string countryName)
        {
            if(isHomeAddress)
            {
                _addressParameter = GetAddressParameter(addressConfiguration, address, countryName, true);
            }
            else
            {
                _workAddressParameter = GetAddressParameter(addressConfiguration, address, countryName, false);
            }
        }

        /// <summary>
        /// A null configuration means not editable; otherwise one editable part is enough, and
        /// displayability is not checked.
        /// </summary>
        private bool IsAddressEditable(UserProfileAddressConfiguration addressConfiguration)
        {
            if (addressConfiguration == null)
            {
                return false;
            }

            return (addressConfiguration.StreetName?.IsEditable ?? false) ||
                   (addressConfiguration.StreetNumber?.IsEditable ?? false) ||
                   (addressConfiguration.CityName?.IsEditable ?? false) ||
                   (addressConfiguration.ZipCode?.IsEditable ?? false) ||
                   (addressConfiguration.CountyName?.IsEditable ?? false) ||
                   (addressConfiguration.CountryName?.IsEditable ?? false);
        }

        /// <summary>
        /// Returns null when there is no configuration. A part is included only when it is both
        /// displayable and editable, except the country, which only needs to be displayable and
        /// carries the localized name instead of the code. Example: a street number that is
        /// displayable but not editable becomes a null part.
        /// </summary>
        private EditAddressParameter GetAddressParameter(UserProfileAddressConfiguration addressConfiguration,
            UserProfileAddress userProfileAddress, string countryName, bool isHomeAddress)
        {
            if (addressConfiguration == null)
            {
                return null;
            }

            return new EditAddressParameter
            (
                streetNumber: addressConfiguration.StreetNumber?.IsDisplayable == true &&
                              addressConfiguration.StreetNumber?.IsEditable == true
                    ? GetEditFieldAddressParameter(
                        addressConfiguration.StreetNumber,
                        userProfileAddress?.StreetNumber)
                    : null,
                streetName: addressConfiguration.StreetName?.IsDisplayable == true &&
                            addressConfiguration.StreetName?.IsEditable == true
                    ? GetEditFieldAddressParameter(
                        addressConfiguration.StreetName,
                        userProfileAddress?.StreetName)
                    : null,
                cityName: addressConfiguration.CityName?.IsDisplayable == true &&
                          addressConfiguration.CityName?.IsEditable == true
                    ? GetEditFieldAddressParameter(
                        addressConfiguration.CityName,
                        userProfileAddress?.CityName)
                    : null,
                zipCode: addressConfiguration.ZipCode?.IsDisplayable == true &&
                         addressConfiguration.ZipCode?.IsEditable == true
                    ? GetEditFieldAddressParameter(
                        addressConfiguration.ZipCode,
                        userProfileAddress?.ZipCode)
                    : null,
                countyName: addressConfiguration.CountyName?.IsDisplayable == true &&
                           addressConfiguration.CountyName?.IsEditable == true
                    ? GetEditFieldAddressParameter(
                        addressConfiguration.CountyName,
                        userProfileAddress?.CountyName)
                    : null,
                country: addressConfiguration.CountryName?.IsDisplayable == true
                    ? GetEditFieldAddressParameter(
                        addressConfiguration.CountryName,
                        countryName)
                    : null, 
                isHomeAddress: isHomeAddress);
        }

        /// <summary>
        /// A null value becomes an empty string and any missing flag becomes false.
        /// </summary>
        private EditFieldAddressParameter GetEditFieldAddressParameter(UserProfileEditionConfigurationField addressConfiguration, string value)
        {
            return new EditFieldAddressParameter
            {
                AddressField = value ?? string.Empty,
                IsDisplayable = addressConfiguration?.IsDisplayable ?? false,
                IsEditable = addressConfiguration?.IsEditable ?? false,
                IsMandatory = addressConfiguration?.IsMandatory ?? false,
                DoesNeedVerification = addressConfiguration?.DoesNeedVerification ?? false,
            };
        }

        /// <summary>
        /// True when any of the six parts passes IsCommonFieldAvailable. The country part is judged
        /// on the stored country code, not the localized name.
        /// </summary>
        private bool IsAddressAvailable(UserProfileAddressConfiguration addressConfiguration,
            UserProfileAddress address)
        {
            return IsCommonFieldAvailable(
                       addressConfiguration?.StreetNumber?.IsDisplayable ?? false,
                       addressConfiguration?.StreetNumber?.IsEditable ?? false,
                       address?.StreetNumber) ||
                   IsCommonFieldAvailable(
                       addressConfiguration?.StreetName?.IsDisplayable ?? false,
                       addressConfiguration?.StreetName?.IsEditable ?? false,
                       address?.StreetName) ||
                   IsCommonFieldAvailable(
                       addressConfiguration?.CityName?.IsDisplayable ?? false,
                       addressConfiguration?.CityName?.IsEditable ?? false,
                       address?.CityName) ||
                   IsCommonFieldAvailable(
                       addressConfiguration?.ZipCode?.IsDisplayable ?? false,
                       addressConfiguration?.ZipCode?.IsEditable ?? false,
                       address?.ZipCode) ||
                   IsCommonFieldAvailable(
                       addressConfiguration?.CountyName?.IsDisplayable ?? false,
                       addressConfiguration?.CountyName?.IsEditable ?? false,
                       address?.CountyName) ||
                   IsCommonFieldAvailable(
                       addressConfiguration?.CountryName?.IsDisplayable ?? false,
                       addressConfiguration?.CountryName?.IsEditable ?? false,
                       address?.Country);
        }

        /// <summary>
        /// The home and work handlers open the same page and differ only in the parameter they
        /// pass, which records which address is being edited.
        /// </summary>
        private Task ExecuteHomeAddressItemClickAsync(bool isEditingActive)
        {
            if (!isEditingActive)
            {
                return Task.CompletedTask;
            }

            TrackClickAsync("ClickUserProfileHomeAddress");
            return _navigationService?.NavigateToAsync(NavigationKey, "EditAddress", _addressParameter);
        }

        private Task ExecuteWorkAddressItemClickAsync(bool isEditingActive)
        {
            if (!isEditingActive)
            {
                return Task.CompletedTask;
            }

            TrackClickAsync("ClickUserProfileWorkAddress");
            return _navigationService?.NavigateToAsync(NavigationKey, "EditAddress", _workAddressParameter);
        }

        private Task ExecuteBirthDateItemClickAsync(bool isEditingActive)
        {
            if (!isEditingActive)
            {
                return Task.CompletedTask;
            }

            TrackClickAsync("ClickUserProfileBirthDate");
            return _navigationService?.NavigateToAsync(NavigationKey, "EditBirthDate", _editBirthDateParameter);
        }

        private Task ExecuteLastNameItemClickAsync(bool isEditingActive)
        {
            if (!isEditingActive)
            {
                return Task.CompletedTask;
            }

            TrackClickAsync("ClickUserProfileLastName");
            return _navigationService?.NavigateToAsync(NavigationKey, "EditLastName", _lastNameParameter);
        }

        /// <summary>
        /// Only records the click; it neither checks editing mode nor navigates.
        /// </summary>
        private Task ExecuteSalutationItemClickAsync(bool isEditingActive)
        {
            return TrackClickAsync("ClickUserProfileSalutation");
        }

        /// <summary>
        /// Cleans up each cell before dropping the list, then resets the loaded profile,
        /// parameters, configuration and error kind, so a later load does not begin with an old
        /// error or old cells. The remaining flags keep their values until a configuration load
        /// with MyProfile settings writes them again.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            ServiceErrorKind = ServiceErrorKind.None;
            if (_cellViewModels != null)
            {
                foreach (var cellViewModel in _cellViewModels)
                {
                    cellViewModel.Cleanup();
                }

                _cellViewModels.Clear();
                _cellViewModels = null;
            }

            CanEdit = false;
            _userProfile = null;
            _addressParameter = null;
            _workAddressParameter = null;
            _phoneNumberParameter = null;
            _firstNameParameter = null;
            _lastNameParameter = null;
            _userProfileEditionConfiguration = null;
            _idNumberParameter = null;
            _editBirthDateParameter = null;
            _emailParameter = null;
            _isOptInAvailable = false;
            _isDeleteAccountAvailable = false;
            _dateFormat = null;
        }
    }
}
