/*
 * Handles the final wizard step shown after a card is added. On start it loads the added card,
 * registers it for notifications, sets a virtual or physical label and picks which success page to
 * show. The chosen page drives Continue. The Payment page goes to the home page or to card details
 * and then clears the wizard, and the other pages run the shared wizard navigation. _card is set
 * in StartAsync and read by the continue and read-more commands. Cleanup resets it together with
 * the label and the page.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.MorePage;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.AddCard;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Services.Payment;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Base.ViewModels;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Sca;

namespace DradaDor.Core.Modules.AddCard
{
    public partial class AddVirtualCardSuccessViewModel : AddCardViewModelBase
    {
        private readonly IEventTracker _eventTracker;
        private readonly IAddCardService _addCardService;
        private readonly IPaymentManager _paymentManager;
        private readonly ICardSettingsFeatureService _cardSettingsFeatureService;
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;
        private readonly ICardsService _cardsService;
        private string _pageLabel;
        private VirtualCardSuccessPage _displayedPage;
        /// <summary>
        /// This stays null when loading failed. In that case read-more throws and the navigation
        /// parameters carry null references.
        /// </summary>
        private Card _card;

        public override string Step => "AddVirtualCardSuccess";

        public VirtualCardSuccessPage DisplayedPage
        {
            get => _displayedPage;
            set => Set(ref _displayedPage, value);
        }

        public string PageLabel
        {
            get => _pageLabel;
            set => Set(ref _pageLabel, value);
        }

        public IAsyncCommand CloseAsyncCommand { get; }
        public IAsyncCommand ReadMoreAsyncCommand { get; }

        public AddVirtualCardSuccessViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            INavigationService navigationService,
            IAddCardService addCardService,
            IEventTracker eventTracker,
            IDialogService dialogService,
            ICardsService cardsService,
            IScaManager scaManager,
            IPaymentManager paymentManager,
            ICardSettingsFeatureService cardSettingsFeatureService,
            ICountryFeaturesConfigurationProvider countryConfigurationProvider)
            : base(taskManagerFactory, cacheUpdateService, navigationService, addCardService, eventTracker, dialogService, cardsService, scaManager)
        {
            _eventTracker = eventTracker;
            _addCardService = addCardService;
            _paymentManager = paymentManager;
            _cardSettingsFeatureService = cardSettingsFeatureService;
            _countryConfigurationProvider = countryConfigurationProvider;
            _cardsService = cardsService;
            CloseAsyncCommand = Command.Async(ExecuteCloseAsync);
            ReadMoreAsyncCommand = Command.Async(ExecuteReadMoreAsync);
        }


        /// <summary>
        /// No parameter entry is provided for this step.
        /// </summary>
        protected override object GetParameterEntry()
        {
            return null;
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // CanContinue is set before anything loads, so Continue stays enabled even when
            // loading the card fails.
            CanContinue = true;
            await base.StartAsync(cancellationToken);

            try
            {
                // The counter is raised inside the try, so the finally lowers it on every path,
                // including a thrown load.
                IncrementBusyCounter();
                _card = await GetAddedCardAsync(cancellationToken);
                await _addCardService.RegisterCardForNotification(_card, cancellationToken);
                
                // A null card counts as physical, because only IsVirtual == true selects the
                // virtual text.
                PageLabel = _card?.IsVirtual == true
                    ? Strings.Virtual_Card_Is_Added
                    : Strings.Physical_Card_Is_Added;

                DisplayedPage = await GetDisplayedPageAsync(_card, cancellationToken);
            }
            catch (Exception e)
            {
                // Any failure falls back to the Simple page before the error is handled, so a
                // later Continue uses the base wizard navigation.
                DisplayedPage = VirtualCardSuccessPage.Simple;
                await ErrorHandler.HandleInternalErrorAsync(e);
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        /// <summary>
        /// A null card gives Simple. Otherwise the page is Payment when the payment manager reports
        /// the card as eligible for digitization only, and Card in every other case.
        /// </summary>
        private async Task<VirtualCardSuccessPage> GetDisplayedPageAsync(Card card, CancellationToken cancellationToken)
        {
            return card != null
                ? await _paymentManager.IsCardEligibleForDigitizationOnlyAsync(card, cancellationToken)
                    ? VirtualCardSuccessPage.Payment
                    : VirtualCardSuccessPage.Card
                : VirtualCardSuccessPage.Simple;
        }

        /// <summary>
        /// A failed fetch invalidates the cards cache and then rethrows with the original stack, so
        /// the catch in StartAsync still handles the error.
        /// </summary>
        private async Task<Card> GetAddedCardAsync(CancellationToken cancellationToken)
        {
            try
            {
                return await _addCardService.GetAddedCardAsync(cancellationToken);
            }
            catch (Exception)
            {
                await _cardsService.InvalidateCacheAsync(cancellationToken);
                throw;
            }
        }

        protected override async Task ExecuteNavigateNextAsync()
        {
            // Only the Payment page navigates specially. Card and Simple both take the base wizard
            // navigation.
            if (DisplayedPage == VirtualCardSuccessPage.Payment)
            {
                var homeEnabled = false;
                // The home page counts as disabled when no provider was injected.
                if (this._countryConfigurationProvider != null)
                {
                    homeEnabled = await this._countryConfigurationProvider.IsHomePageAvailableAsync(CancellationToken.None);
                }

                if (homeEnabled)
                {
                    _eventTracker.Click("AddVirtualCardSuccessContinueClicked", "AddVirtualCardSuccess", "HomeTab");
                    var cardParameter = new CardParameter(_card?.CardReference, _card?.ProductReference, _card?.CardClass, _card?.AccountReference);
                    await NavigationService.NavigateToAsync("AddVirtualCardSuccess", "HomePage", cardParameter);
                }
                else
                {
                    _eventTracker.Click("AddVirtualCardSuccessContinueClicked", "AddVirtualCardSuccess", "CardDetails");
                    // Settings availability and card position are fetched through the task manager
                    // with its cancellation token, and both feed the details parameter.
                    var hasAvailableSettings = await TaskManager.ExecuteWithCancellationToken(ct => _cardSettingsFeatureService.CardSettingsAvailableAsync(_card, ct));
                    var positionIndex = await TaskManager.ExecuteWithCancellationToken(ct => _cardsService.GetCardPositionAsync(_card?.CardReference, ct));
                    var cardDetailParameter = new CardDetailParameter(_card?.CardReference, _card?.ProductReference, positionIndex, _card?.CardClass, _card?.AccountReference) { SettingsAvailable = hasAvailableSettings };
                    await NavigationService.NavigateToWithDismissAsync("AddVirtualCardSuccess", "CardDetails", cardDetailParameter);
                }

                // The wizard is cleared after either Payment branch has navigated away.
                WizardService.Clear();
            }
            else
            {
                _eventTracker.Click("AddVirtualCardSuccessContinueClicked", "AddVirtualCardSuccess", "CardList");
                await base.ExecuteNavigateNextAsync();
            }
        }

        private Task ExecuteReadMoreAsync()
        {
            // Read-more needs a loaded card, because the tutorial parameter takes its class and
            // reference.
            if (_card == null)
            {
                throw new ArgumentNullException(nameof(_card));
            }

            var tutorialParameter = new PopinBehaviorParameter
            {
                FromPopin = false,
                TutorialType = TutorialTypes.VirtualCardOnBoarding,
                Behavior = CloseBehavior.ReplaceRoot,
                CardClass = _card.CardClass,
                CardRef = _card.CardReference
            };

            // The call dismisses from the AddCard key to Tutorial, which matches the link the
            // module adds from "AddCard" to the tutorial node.
            return NavigationService.NavigateToWithDismissAsync("AddCard", "Tutorial", tutorialParameter);
        }

        /// <summary>
        /// Close records its own event but navigates the same way as a Continue on a non-Payment
        /// page.
        /// </summary>
        private async Task ExecuteCloseAsync()
        {
            _eventTracker.Click("AddVirtualCardSuccessCloseClicked", "AddVirtualCardSuccess", "CardList");
            await base.ExecuteNavigateNextAsync();
        }

        public override void Cleanup()
        {
            base.Cleanup();
            _card = null;
            // The backing field is written directly, which bypasses the Set call of PageLabel,
            // while DisplayedPage still goes through its setter.
            _pageLabel = string.Empty;
            DisplayedPage = VirtualCardSuccessPage.None;
        }
    }
}
