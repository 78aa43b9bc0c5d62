/*
 * Drives a paged tutorial modal. At start it reads an optional popin parameter, which picks the
 * tutorial kind and the close behaviour. It then builds the page list and selects the first page
 * if there is one. Pages come from the country features configuration (application onboarding) or
 * from a fixed three-entry list (virtual card onboarding). Each entry is kept only when its
 * compatibility check passes, and an Epay entry expands into three pages. The next command moves
 * through the pages, then finishes. Application onboarding closes the modal the same way the close
 * command does. Virtual card onboarding loads the card named in the parameter and opens the
 * add-virtual-card success page.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Sca;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Services.Compatibility;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using DradaDor.Models.Monitoring;

namespace DradaDor.Core.Modules.MorePage
{
    public class TutorialViewModel : ViewModelBase
    {
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private readonly ICountryFeaturesConfigurationProvider _featuresConfigurationProvider;
        private readonly IFactory<ICompatibilityCheck> _compatibilityFactory;
        private readonly ICardSettingsFeatureService _cardSettingsFeatureService;
        private readonly ICardsService _cardsService;

        /// <summary>
        /// Set in StartAsync from the parameter, falling back to Dismiss when the parameter or its
        /// Behavior is null. It is left untouched when ParameterReader is null.
        /// NavigateAfterClosingModalAsync reads it to choose between returning to the More tab and
        /// dismissing to the home destination.
        /// </summary>
        private CloseBehavior _closeBehavior;
        private TutorialTypes _tutorialType;
        /// <summary>
        /// Kept after StartAsync because NavigateToCardDetailAsync needs its CardRef. If it is
        /// still null when virtual card onboarding finishes, that method throws.
        /// </summary>
        private PopinBehaviorParameter? _parameter;

        /// <summary>
        /// -1 means no page is selected. It stays -1 when no page passes its compatibility check.
        /// In that case Next compares -1 &lt; 0 - 1, which is false, so the first Next goes
        /// straight to finishing.
        /// </summary>
        private int _currentStep = -1;

        private static string NavigationKey => Models.Navigation.NavigationModal.Tutorial;

        public List<TutorialPageItem> Pages { get; } = new List<TutorialPageItem>();

        public int CurrentStep
        {
            get => _currentStep;
            private set { Set(ref _currentStep, value); }
        }

        /// <summary>
        /// Counts expanded pages, not configuration entries. Two entries, Welcome and Epay, give 1
        /// + 3 = 4 steps.
        /// </summary>
        public int NumberOfSteps => Pages.Count;

        public TutorialTypes TutorialType
        {
            get => _tutorialType;
            private set { Set(ref _tutorialType, value); }
        }

        //Commands

        public IAsyncCommand CloseAsyncCommand { get; }
        public IAsyncCommand ExecuteNextAsyncCommand { get; }

        public TutorialViewModel(ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            IEventTracker eventTracker,
            INavigationService navigationService,
            ICountryFeaturesConfigurationProvider featuresConfigurationProvider,
            IFactory<ICompatibilityCheck> compatibilityFactory,
            ICardSettingsFeatureService cardSettingsFeatureService,
            ICardsService cardsService,
            IScaManager scaManager) : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _featuresConfigurationProvider = featuresConfigurationProvider;
            _compatibilityFactory = compatibilityFactory;
            _cardSettingsFeatureService = cardSettingsFeatureService;
            _cardsService = cardsService;

            CloseAsyncCommand = Command.Async(ExecuteCloseCommandAsync);
            ExecuteNextAsyncCommand = Command.Async(ExecuteNextCommandAsync);
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // The display is tracked before the parameter is read, so it is logged even if reading
            // or page building later throws.
            _eventTracker.Display(EventPage.MorePage.Tutorial);

            // Without a ParameterReader, TutorialType and the close behaviour keep their current
            // field values.
            if (ParameterReader != null)
            {
                _parameter = await ParameterReader.ReadAsync<PopinBehaviorParameter>();

                _closeBehavior = _parameter?.Behavior ?? CloseBehavior.Dismiss;

                TutorialType = _parameter?.TutorialType ?? TutorialTypes.ApplicationOnBoarding;
            }

            // Must run after the parameter is read, because FillPagesAsync switches on
            // TutorialType.
            await FillPagesAsync(cancellationToken);

            // The first page is selected only when at least one page was built. Otherwise
            // CurrentStep keeps its earlier value.
            if (NumberOfSteps > 0)
            {
                CurrentStep = 0;
            }
        }

        private async Task FillPagesAsync(CancellationToken cancellationToken)
        {
            // Clearing first means a repeated start rebuilds the list instead of appending
            // duplicate pages.
            Pages.Clear();

            // An unhandled TutorialType throws ArgumentOutOfRangeException before any page is
            // added.
            var tutorialPages = TutorialType switch
            {
                TutorialTypes.ApplicationOnBoarding => await GetApplicationOnBoardingPagesAsync(cancellationToken),
                TutorialTypes.VirtualCardOnBoarding => GetVirtualCardPages(),
                _ => throw new ArgumentOutOfRangeException(nameof(TutorialType))
            };

            // A missing features configuration, or a null or empty Tutorials list, leaves Pages
            // empty without error.
            if (tutorialPages == null || tutorialPages.Count == 0)
            {
                return;
            }

            // Configuration order is display order. Each compatibility check is awaited in turn,
            // so the page order never depends on which check finishes first.
            foreach (var tutorial in tutorialPages)
            {
                // The factory turns the entry's Compatibility value into a check object. An entry
                // that fails its check is skipped, so NumberOfSteps can be smaller than the number
                // of configured entries.
                var compatibilityFilter = await _compatibilityFactory.GetAsync(tutorial.Compatibility, cancellationToken);
                var isCompatible = await compatibilityFilter.IsCompatibleAsync(cancellationToken);

                if (!isCompatible)
                {
                    //Page not available
                    continue;
                }

                // Returns a list rather than a single item, because one entry can produce several
                // pages.
                var pageItem = GetPageItem(tutorial);

                Pages.AddRange(pageItem);
            }
        }
        
        /// <summary>
        /// These three entries keep whatever Compatibility value TutorialConfiguration starts with,
        /// so they still pass through the factory check in FillPagesAsync.
        /// </summary>
        private static List<TutorialConfiguration> GetVirtualCardPages() => new List<TutorialConfiguration>() 
        { 
            new TutorialConfiguration() { Page = TutorialPageTypes.MobileOnlyInfo},
            new TutorialConfiguration() { Page = TutorialPageTypes.SecurityInfo},
            new TutorialConfiguration() { Page = TutorialPageTypes.EnvironmentResponsibility},
        };

        /// <summary>
        /// Returns null when the provider gives no configuration. FillPagesAsync treats that the
        /// same as an empty list.
        /// </summary>
        private async Task<List<TutorialConfiguration>?> GetApplicationOnBoardingPagesAsync(CancellationToken cancellationToken)
        {
            var featuresConfiguration = await _featuresConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken,true);
            return featuresConfiguration?.Tutorials;
        }

        private List<TutorialPageItem> GetPageItem(TutorialConfiguration configPage)
        {
            // Epay expands to three pages and every other type to one. The count must match the 0
            // to 2 cases in the Epay switch of the other overload; any higher index throws
            // NotSupportedException.
            var pageNumbers = configPage.Page is TutorialPageTypes.Epay ? 3 : 1 ;

            var pageItems = new List<TutorialPageItem>();

            for (var pageNumber = 0; pageNumber < pageNumbers; pageNumber++)
            {
                var pageItem = GetPageItem(configPage, pageNumber);
                
                // Type and PageNumber are set here rather than in each initializer. An Epay entry
                // therefore yields three items, all with Type Epay and with PageNumber 0, 1 and 2.
                pageItem.Type = configPage.Page;
                pageItem.PageNumber = pageNumber;

                pageItems.Add(pageItem);
            }
            
            return pageItems;
        }

        private TutorialPageItem GetPageItem(TutorialConfiguration configPage, int pageNumber)
        {
            // Every branch uses ImageAndText. Titles and descriptions pass Environment.NewLine as
            // format argument {0}, so a {0} in a localized string becomes a platform line break.
            // Text is used unformatted and is shared by the three Epay pages and by the three
            // virtual card pages.
            var pageItem = configPage.Page switch
            {
                TutorialPageTypes.Welcome => new TutorialPageItem
                {
                    PageStyle = TutorialPageStyles.ImageAndText,
                    Title = string.Format(Strings.Tutorial_Welcome_Title, Environment.NewLine),
                    Description = string.Format(Strings.Tutorial_Welcome_Description, Environment.NewLine),
                    Text = Strings.TitlePage_Tutorial_FirstPageFormat
                },
                TutorialPageTypes.TheApp => new TutorialPageItem
                {
                    PageStyle = TutorialPageStyles.ImageAndText,
                    Title = string.Format(Strings.Tutorial_Manage_Title, Environment.NewLine),
                    Description = string.Format(Strings.Tutorial_Manage_Description, Environment.NewLine),
                    Text = Strings.TitlePage_Tutorial_SecondPageFormat
                },
                TutorialPageTypes.VeltalixWorld => new TutorialPageItem
                {
                    PageStyle = TutorialPageStyles.ImageAndText,
                    Title = string.Format(Strings.Tutorial_Discover_Title, Environment.NewLine),
                    Description = string.Format(Strings.Tutorial_Discover_Description, Environment.NewLine),
                    Text = Strings.TitlePage_Tutorial_ThirdPageFormat
                },
                TutorialPageTypes.Epay => pageNumber switch
                {
                    0 => new TutorialPageItem
                    {
                        PageStyle = TutorialPageStyles.ImageAndText,
                        Title = string.Format(Strings.Tutorial_Discover_Epay_Available, Environment.NewLine),
                        Description = string.Format(Strings.Tutorial_Discover_Epay_Available_Description, Environment.NewLine),
                        Text = Strings.TitlePage_Tutorial_EPay
                    },
                    1 => new TutorialPageItem
                    {
                        PageStyle = TutorialPageStyles.ImageAndText,
                        Title = string.Format(Strings.Tutorial_Discover_Epay_Nfc_On, Environment.NewLine),
                        Description = string.Format(Strings.Tutorial_Discover_Epay_Nfc_On_Description, Environment.NewLine),
                        Text = Strings.TitlePage_Tutorial_EPay
                    },
                    2 => new TutorialPageItem
                    {
                        PageStyle = TutorialPageStyles.ImageAndText,
                        Title = string.Format(Strings.Tutorial_Discover_Epay_Safe, Environment.NewLine),
                        Description = string.Format(Strings.Tutorial_Discover_Epay_Safe_Description, Environment.NewLine),
                        Text = Strings.TitlePage_Tutorial_EPay
                    },
                    _ => throw new NotSupportedException($"Page number {pageNumber} not supported for Epay")
                },
                TutorialPageTypes.MobileOnlyInfo => new TutorialPageItem
                {
                    PageStyle = TutorialPageStyles.ImageAndText,
                    Title = string.Format(Strings.Tutorial_VirtualCard_Full_Mobile, Environment.NewLine),
                    Description = string.Format(Strings.Tutorial_VirtualCard_Full_Mobile_Description, Environment.NewLine),
                    Text = Strings.TitlePage_Tutorial_VirtualCard
                },
                TutorialPageTypes.SecurityInfo => new TutorialPageItem
                {
                    PageStyle = TutorialPageStyles.ImageAndText,
                    Title = string.Format(Strings.Tutorial_VirtualCard_Security, Environment.NewLine),
                    Description = string.Format(Strings.Tutorial_VirtualCard_Security_Description, Environment.NewLine),
                    Text = Strings.TitlePage_Tutorial_VirtualCard
                },
                TutorialPageTypes.EnvironmentResponsibility => new TutorialPageItem
                {
                    PageStyle = TutorialPageStyles.ImageAndText,
                    Title = string.Format(Strings.Tutorial_VirtualCard_Environment_Responsibility, Environment.NewLine),
                    Description = string.Format(Strings.Tutorial_VirtualCard_Environment_Responsibility_Description, Environment.NewLine),
                    Text = Strings.TitlePage_Tutorial_VirtualCard
                },
                _ => throw new NotSupportedException($"Page number {pageNumber} not supported for Epay")
            };

            // Any page type without a branch throws NotSupportedException. That exception leaves
            // FillPagesAsync and therefore StartAsync.
            return pageItem;
        }

        private Task ExecuteCloseCommandAsync()
        {
            // Records the close click. It then takes the same path that finishing application
            // onboarding takes.
            _eventTracker.Click(EventActions.TutorialCloseButtonClicked, Parameters.Button.Tutorial, EventPage.MorePage.MorePage);

            return NavigateAfterClosingModalAsync();
        }

        private Task NavigateAfterClosingModalAsync()
        {
            // In Dismiss mode the modal is closed back to the More tab, and the tracked click
            // names the More page as the page.
            if (_closeBehavior == CloseBehavior.Dismiss)
            {
                _eventTracker.Click(EventActions.TutorialNextButtonClicked, Parameters.Button.Tutorial, EventPage.MorePage.MorePage);
                
                return _navigationService.DismissModalAsync(NavigationKey, DradaDor.Models.Navigation.NavigationTab.MoreTab);
            }
            // Any other behaviour records the card list as the page and dismisses through the task
            // manager, which supplies the cancellation token for the availability lookup.
            _eventTracker.Click(EventActions.TutorialNextButtonClicked, Parameters.Button.Tutorial, EventPage.CardsPage.CardList);

            return TaskManager.ExecuteWithCancellationToken(DismissTopModalAsync);

        }

        private async Task DismissTopModalAsync(CancellationToken cancellationToken)
        {
            // The availability flag picks the destination key, so the user lands on the home page
            // when it exists and on the other home destination otherwise.
            var isHomePageAvailable = await _featuresConfigurationProvider.IsHomePageAvailableAsync(cancellationToken);

            var destinationKey = Models.Navigation.NavigationKey.GetHomePageDestinationKey(isHomePageAvailable);
            
            await _navigationService.DismissTopAsync(Models.Navigation.NavigationModal.Tutorial, destinationKey);
        }

        private Task ExecuteNextCommandAsync()
        {
            // The step is only advanced while a later page exists. With 3 pages at step 1, 1 < 2
            // is true: the click is tracked with step "2" of "3" and CurrentStep becomes 2. At
            // step 2, 2 < 2 is false, so the tutorial finishes.
            if (CurrentStep < (NumberOfSteps - 1))
            {
                _eventTracker.Click(EventActions.TutorialNextButtonClicked, Parameters.Button.Tutorial, Parameters.Button.Tutorial, new[]
                {
                    new KeyValuePair<string, string>(TrackingProperty.TutorialCurrentStep, (CurrentStep + 1).ToString()),
                    new KeyValuePair<string, string>(TrackingProperty.TutorialNumberOfSteps, NumberOfSteps.ToString()),
                });

                CurrentStep++;
            }
            else
            {
                return ExecuteFinishAsync();
            }

            return Task.CompletedTask;
        }

        private Task ExecuteFinishAsync()
        {
            switch (TutorialType)
            {
                // Application onboarding finishes exactly like closing, including the
                // close-behaviour choice.
                case TutorialTypes.ApplicationOnBoarding:
                    return NavigateAfterClosingModalAsync();
                case TutorialTypes.VirtualCardOnBoarding:
                    // Virtual card onboarding runs through ExecuteWithTimeout, which provides the
                    // cancellation token used by the card and feature lookups.
                    return TaskManager.ExecuteWithTimeout(NavigateToCardDetailAsync);
                default:
                    // A TutorialType outside the two handled kinds throws when the last page is
                    // passed.
                    throw new ArgumentOutOfRangeException();
            }
        }

        private async Task NavigateToCardDetailAsync(CancellationToken cancellationToken)
        {
            // The card reference comes only from the parameter, so finishing without one throws
            // ArgumentException.
            if (_parameter == null)
            {
                throw new ArgumentException(nameof(_parameter));
            }
            
            // Incremented before the lookups and paired with the finally block, so the busy state
            // is released even when the card lookup or navigation throws.
            IncrementBusyCounter();
            try
            {

                var card = await _cardsService.GetCardByCardReferenceAsync(_parameter.CardRef, UpdateMode.Partial, cancellationToken);

                if (card == null)
                {
                    // A card that cannot be found for the reference stops the navigation with
                    // ArgumentNullException.
                    throw new ArgumentNullException(nameof(card));
                }

                // These defaults apply when the provider is null. The code then takes the non-home
                // branch with an empty destination key and an empty event page.
                var isHomePageAvailable = false;
                var destinationKey = string.Empty;
                var eventPage = string.Empty;

                if (_featuresConfigurationProvider != null)
                {
                    isHomePageAvailable = await _featuresConfigurationProvider.IsHomePageAvailableAsync(cancellationToken);

                    destinationKey = Models.Navigation.NavigationKey.GetHomePageDestinationKey(isHomePageAvailable);

                    eventPage = EventPage.GetEventPageDestination(isHomePageAvailable);
                }

                // With a home page, it navigates with a plain CardParameter. Without one, it makes
                // two more lookups, settings availability and the card's position, to build the
                // CardDetailParameter, and uses the navigate-with-dismiss call.
                if (isHomePageAvailable)
                {
                    _eventTracker.Click(EventActions.TutorialNextButtonClicked, Parameters.Button.Tutorial, eventPage);

                    await _navigationService.NavigateToAsync(Models.Navigation.NavigationPage.AddVirtualCardSuccessPage,
                        destinationKey,
                        new CardParameter(card.CardReference, card.ProductReference, card.CardClass, card.AccountReference));
                }
                else
                {
                    _eventTracker.Click(EventActions.TutorialNextButtonClicked, Parameters.Button.Tutorial, eventPage);

                    var hasAvailableSettings = await _cardSettingsFeatureService.CardSettingsAvailableAsync(card, cancellationToken);

                    var position = await _cardsService.GetCardPositionAsync(card.CardReference, cancellationToken);

                    await _navigationService.NavigateToWithDismissAsync(
                        Models.Navigation.NavigationPage.AddVirtualCardSuccessPage,
                        destinationKey,
                        new CardDetailParameter(card.CardReference, card.ProductReference, position,
                            card.CardClass, card.AccountReference)
                        {
                            SettingsAvailable = hasAvailableSettings
                        });
                }
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        public override void Cleanup()
        {
            // Base cleanup runs first. The page list, close behaviour and parameter are then
            // reset, so the next StartAsync rebuilds them from a fresh parameter read.
            base.Cleanup();
            Pages.Clear();
            _closeBehavior = CloseBehavior.Dismiss;
            _parameter = null;
        }
    }
}
