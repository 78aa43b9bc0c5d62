/*
 * Provides the home cell shown when the user has no card: a welcome line with the user's first
 * name, fixed tooltip and add-card texts, and two commands. Both the button command and the
 * tooltip command record a click under a different event name and then open the add-card stack.
 * Callers load data through the parameterless SetDataAsync, which forwards null to the override.
 * The override reads the cached profile and then the AddCard feature flag. On a ServiceException
 * it empties the welcome line, records the error and does not set IsEnabled to true.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.FeatureFlipping;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Commands;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewModels.CellViewModels;
using CellViewModelBase = DradaDor.Base.ViewModels.CellViewModels.CellViewModelBase;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.AppServices.UserProfile;
using DradaDor.Localization;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Home;
using PageNames = DradaDor.Base.Models.PageNames;
using StackNames = DradaDor.Base.Models.StackNames;

namespace DradaDor.Core.Modules.Home
{
    public class NoCardContentCellViewModel : CellViewModelBase, ICellViewModel
    {
        private readonly IUserProfileAppServiceFactory _userProfileAppServiceFactory;
        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;
        private readonly IFeatureFlippingService _featureFlippingService;

        private string _welcomeMessage;
        private bool _isAddCardButtonVisible;

        public override Enum CellType => HomeCellType.NoCardContent;
        public string WelcomeMessage
        {
            get => _welcomeMessage;
            private set => Set(ref _welcomeMessage, value);
        }

        private bool IsAddCardButtonVisible
        {
            set => Set(ref _isAddCardButtonVisible, value);
        }

        public string TooltipMessage => Strings.Home_Empty_Tooltip_Message;
        public string AddCardMessage => Strings.Home_Information_Message;
        public string AddCardButtonText => Strings.Home_Add_Card_Button_Text;

        public IAsyncCommand AddCardButtonAsyncCommand { get; }
        public IAsyncCommand AddCardTooltipAsyncCommand { get; }

        public NoCardContentCellViewModel(
            IUserProfileAppServiceFactory userProfileAppServiceFactory,
            INavigationService navigationService,
            IEventTracker eventTracker,
            IFeatureFlippingService featureFlippingService)
        {
            _userProfileAppServiceFactory = userProfileAppServiceFactory;
            _navigationService = navigationService;
            _eventTracker = eventTracker;
            _featureFlippingService = featureFlippingService;

            // Both commands use the base DefaultCellCanExecuteAsync check and the base
            // ErrorHandler, so they follow the cell's enabled state like other cells.
            AddCardButtonAsyncCommand = Command.Async(AddCardButtonCommandExecutedAsync, DefaultCellCanExecuteAsync, ErrorHandler);
            AddCardTooltipAsyncCommand = Command.Async(AddCardTooltipCommandExecutedAsync, DefaultCellCanExecuteAsync, ErrorHandler);
        }

        private Task AddCardTooltipCommandExecutedAsync()
        {
            return TrackAndNavigateToAddCardAsync("NoCardAddCardToolTip");
        }

        private Task AddCardButtonCommandExecutedAsync()
        {
            return TrackAndNavigateToAddCardAsync("HomeNoCardAddCardButton");
        }

        /// <summary>
        /// Shared by both commands, which differ only in the event name recorded.
        /// </summary>
        private Task TrackAndNavigateToAddCardAsync(string eventName)
        {
            _eventTracker.Click(eventName, "HomeNoProduct", "AddCardProductSelection");
            return _navigationService.NavigateToAsync(PageNames.HomePage, StackNames.AddCard);
        }

        /// <summary>
        /// The data argument is not read; everything comes from the profile service and the feature
        /// flag.
        /// </summary>
        protected override async Task SetDataAsync(object data, CancellationToken cancellationToken)
        {
            try
            {
                var userProfileAppService = await _userProfileAppServiceFactory.GetUserProfileAsync(UpdateMode.FavorCache, cancellationToken);
                var userProfile = await userProfileAppService.GetAsync(cancellationToken);

                // A null profile or a null first name formats as an empty name, because
                // string.Format renders a null argument as an empty string.
                WelcomeMessage = string.Format(Strings.Home_Welcome_Message, userProfile?.FirstName);
                // The flag is awaited after the welcome message is set. If this call throws a
                // ServiceException, the catch overwrites the message with an empty string.
                IsAddCardButtonVisible = await _featureFlippingService.IsActiveAsync(Feature.AddCard, cancellationToken);

                IsEnabled = true;
            }
            catch (ServiceException serviceException)
            {
                WelcomeMessage = string.Empty;
                _eventTracker.Error(serviceException);
            }
        }

        /// <summary>
        /// Public entry point for owners that have no data to pass; it forwards null to the
        /// override.
        /// </summary>
        public Task SetDataAsync(CancellationToken cancellationToken)
        {
            return SetDataAsync(null, cancellationToken);
        }

        public override void Cleanup()
        {
            base.Cleanup();
            // Resets the text and the button flag so a reused cell starts from a blank state.
            WelcomeMessage = null;
            IsAddCardButtonVisible = false;
        }
    }
}
