/*
 * Builds the home cell used when the user has several cards: a welcome message, a last-update
 * label and one small card cell per card. SetDataAsync fetches the user profile (forced remote)
 * and the cards' last update time while it builds the small card cells. It then keeps whichever of
 * these succeeded, so a ServiceException from one source does not blank the others. Each small
 * card cell gets CardDetailNavigationAsyncCommand as its main interaction; the command records a
 * click event and navigates to the card detail page. Cleanup resets the displayed values and sets
 * the command to null.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using DradaDor.Base.AppService;
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewModels.CellViewModels;
using CellViewModelBase = DradaDor.Base.ViewModels.CellViewModels.CellViewModelBase;
using DradaDor.Base.FeatureFlipping;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.AppServices.Cards;
using DradaDor.Core.AppServices.UserProfile;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services;
using DradaDor.Core.Services.Cards;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Home;
using DradaDor.Base.Services.Monitoring;

namespace DradaDor.Core.Modules.Home
{
    using UserProfile = DradaDor.Models.UserProfile;

    public class MultipleCardsCellViewModel : CellViewModelBase<IReadOnlyList<Card>>, ICellViewModel
    {
        private readonly ICardsAppServiceFactory _cardsAppServiceFactory;
        private readonly IAmountDisplayService _amountDisplayService;
        private readonly IUserProfileAppServiceFactory _userProfileAppServiceFactory;
        private readonly INavigationService _navigationService;
        private readonly IErrorHandler _errorHandler;
        private readonly IEventTracker _eventTracker;
        private readonly ICardIdentifierService _cardIdentifierService;
        private readonly IFeatureFlippingService _featureFlippingService;

        public IAsyncCommand<CellViewModelBase> CardDetailNavigationAsyncCommand { get; private set; }

        public override Enum CellType => HomeCellType.MultipleCards;

        public string LastUpdate { get; private set; }

        public string WelcomeMessage { get; private set; }

        public MultipleCardsCellViewModel(ICardsAppServiceFactory cardsAppServiceFactory,
                                          IAmountDisplayService amountDisplayService,
                                          IUserProfileAppServiceFactory userProfileAppServiceFactory,
                                          INavigationService navigationService,
                                          IErrorHandler errorHandler,
                                          IEventTracker eventTracker,
                                          ICardIdentifierService cardIdentifierService,
                                          IFeatureFlippingService featureFlippingService)
        {
            _cardsAppServiceFactory = cardsAppServiceFactory;
            _amountDisplayService = amountDisplayService;
            _userProfileAppServiceFactory = userProfileAppServiceFactory;
            _navigationService = navigationService;
            _errorHandler = errorHandler;
            _eventTracker = eventTracker;
            _cardIdentifierService = cardIdentifierService;
            _featureFlippingService = featureFlippingService;

            CardDetailNavigationAsyncCommand = Command<CellViewModelBase>.Async(ExecuteCardDetailNavigationAsync, errorHandler: errorHandler);
        }

        private bool _isEngagementPageWithCsnOrPan;
        /// <summary>
        /// True when the PwaResilience_1859_NoLocationCsnPan feature is off, and false when it is
        /// on.
        /// </summary>
        public bool IsEngagementPageWithCsnOrPan
        {
            get => _isEngagementPageWithCsnOrPan;
            private set => Set(ref _isEngagementPageWithCsnOrPan, value);
        }

        public IReadOnlyList<CellViewModelBase> UserCards { get; private set; }

        #region ExecuteCommands
        /// <summary>
        /// Any other cell type, including null, is ignored by returning a completed task. For a
        /// small card, the click is tracked with its product reference, then navigation goes from
        /// HomeMultiCards to HomeCardDetail with both the card and product references.
        /// </summary>
        private Task ExecuteCardDetailNavigationAsync(CellViewModelBase cellViewModelBase)
        {
            if (!(cellViewModelBase is SmallCardCellViewModel smallCardCellViewModel))
            {
                return Task.CompletedTask;
            }

            _eventTracker.Click("GoToProductDetail", "HomeMultiProducts", "CardDetails", new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("ProductRef", smallCardCellViewModel.ProductReference)
            });

            var parameter = new SingleCardParameter(HomeContentType.CardDetail, smallCardCellViewModel.CardReference, smallCardCellViewModel.ProductReference);
            return _navigationService.NavigateToAsync("HomeMultiCards", "HomeCardDetail", parameter);
        }

        #endregion

        #region Overrides of CellViewModelBase

        public override async Task SetDataAsync(IReadOnlyList<Card> data, CancellationToken cancellationToken)
        {
            await base.SetDataAsync(data, cancellationToken);

            DateTime? lastUpdate = null;
            UserProfile userProfile = null;

            // The two service lookups are awaited one after the other, but their GetAsync calls
            // are started without awaiting. Those fetches therefore overlap with each other, with
            // the card cell setup and with the feature flag check.
            IAppServiceBase<UserProfile> userProfileService = await _userProfileAppServiceFactory.GetUserProfileAsync(UpdateMode.ForceRemote, cancellationToken);
            Task<UserProfile> userProfileTask = userProfileService.GetAsync(cancellationToken);

            IAppServiceBase<DateTime?> lastUpdateService = await _cardsAppServiceFactory.GetCardsLastUpdateAsync(cancellationToken);
            Task<DateTime?> lastUpdateTask = lastUpdateService.GetAsync(cancellationToken);

            Task<IReadOnlyList<SmallCardCellViewModel>> userCardsTask = GetSmallCardCellViewModelsAsync(data, cancellationToken);
            bool isEngagementPageCCAndPAN = await _featureFlippingService.IsActiveAsync(Feature.PwaResilience_1859_NoLocationCsnPan, cancellationToken);
            IsEngagementPageWithCsnOrPan = !isEngagementPageCCAndPAN;

            try
            {
                // WhenAll waits for all three tasks even when one faults, and rethrows a single
                // exception. When none fails, each task is awaited only to read its result.
                await Task.WhenAll(userProfileTask, lastUpdateTask, userCardsTask);
                lastUpdate = await lastUpdateTask;
                userProfile = await userProfileTask;
                UserCards = await userCardsTask;
            }
            catch (ServiceException)
            {
                // Reached when at least one task failed with a ServiceException. Each task that
                // did not fault is read, and a faulted one leaves its default: null profile, null
                // last update, or UserCards unchanged. A cancelled task is not IsFaulted, so
                // awaiting it here rethrows its cancellation.
                if (!userProfileTask.IsFaulted)
                {
                    userProfile = await userProfileTask;
                }

                if (!lastUpdateTask.IsFaulted)
                {
                    lastUpdate = await lastUpdateTask;
                }

                if (!userCardsTask.IsFaulted)
                {
                    UserCards = await userCardsTask;
                }
            }

            // An empty string is shown when no update time was obtained.
            LastUpdate = lastUpdate.HasValue
                ? LastUpdateHelper.ToLastUpdate(lastUpdate.Value)
                : string.Empty;

            // The message is empty when the profile is missing or has no first name; otherwise the
            // first name goes into the localized format string.
            WelcomeMessage = string.IsNullOrEmpty(userProfile?.FirstName)
                ? string.Empty
                : string.Format(Strings.Home_Welcome_Back_Message, userProfile.FirstName);

            // The cell is enabled once the values above are set, even if some sources failed.
            IsEnabled = true;
        }

        /// <summary>
        /// The cell setups are all started before any is awaited, so they run concurrently. The
        /// returned list keeps the input card order whatever order they finish in. If any setup
        /// throws, WhenAll rethrows and no list is returned. An empty card collection yields an
        /// empty list.
        /// </summary>
        private async Task<IReadOnlyList<SmallCardCellViewModel>> GetSmallCardCellViewModelsAsync(IReadOnlyCollection<Card> cards, CancellationToken cancellationToken)
        {
            var tasks = new List<Task>(cards.Count);
            var smallCardCellViewModels = new List<SmallCardCellViewModel>(cards.Count);

            foreach (var card in cards)
            {
                var smallCardCellViewModel = new SmallCardCellViewModel(_amountDisplayService, _cardIdentifierService, _featureFlippingService);
                smallCardCellViewModel.EnableMainInteraction(CardDetailNavigationAsyncCommand, _errorHandler);
                var task = smallCardCellViewModel.SetDataAsync(card, cancellationToken);

                tasks.Add(task);
                smallCardCellViewModels.Add(smallCardCellViewModel);
            }

            await Task.WhenAll(tasks);

            return smallCardCellViewModels;
        }
        #endregion

        /// <summary>
        /// IsEngagementPageWithCsnOrPan is reset through its Set-based setter, while the other
        /// properties are plain assignments. The navigation command is assigned only in the
        /// constructor.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            LastUpdate = default;
            WelcomeMessage = default;
            UserCards = default;
            IsEngagementPageWithCsnOrPan = default;
            CardDetailNavigationAsyncCommand = default;
        }
    }
}
