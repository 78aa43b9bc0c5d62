/*
 * Builds a home-screen cell that shows several multiwallet cards, a last-update label and a
 * welcome line. SetDataAsync starts three loads at once: the cached user profile, the cards'
 * last-update time, and one child SmallCardMultiwalletCellViewModel per card. When a
 * ServiceException is raised, it keeps whichever of those loads succeeded. Each child cell is
 * wired to this cell's CardDetailNavigationAsyncCommand, so tapping any card records a click and
 * opens the card detail page with that card's references. Cleanup clears the derived text, the
 * child list and the command.
 */
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewModels.CellViewModels;
using CellViewModelBase = DradaDor.Base.ViewModels.CellViewModels.CellViewModelBase;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Base.Commands;
using DradaDor.Core.AppServices.Cards;
using DradaDor.Core.AppServices.UserProfile;
using DradaDor.Core.Helpers;
using DradaDor.Core.Services;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Home;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Core.Services.Cards;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using DradaDor.Base.ErrorManagement;

namespace DradaDor.Core.Modules.Home
{
    using UserProfile = DradaDor.Models.UserProfile;

    public class MultipleMultiwalletCardsCellViewModel : CellViewModelBase<IReadOnlyList<MultiwalletCard>>, ICellViewModel
    {
        private readonly ICardsAppServiceFactory _cardsAppServiceFactory;
        private readonly IAmountDisplayService _amountDisplayService;
        private readonly IUserProfileAppServiceFactory _userProfileAppServiceFactory;
        private readonly INavigationService _navigationService;
        private readonly IErrorHandler _errorHandler;
        private readonly IEventTracker _eventTracker;
        private readonly ICardIdentifierService _cardIdentifierService;

        /// <summary>
        /// Shared by every child card cell built in GetSmallCardWithMultiwalletCellViewModelsAsync;
        /// Cleanup sets it to null.
        /// </summary>
        public IAsyncCommand<CellViewModelBase> CardDetailNavigationAsyncCommand { get; private set; }
        public override Enum CellType => HomeCellType.MultipleMultiwalletCards;

        public string LastUpdate { get; private set; }
        public string WelcomeMessage { get; private set; }

        public MultipleMultiwalletCardsCellViewModel(ICardsAppServiceFactory cardsAppServiceFactory,
                                                     IAmountDisplayService amountDisplayService,
                                                     IUserProfileAppServiceFactory userProfileAppServiceFactory,
                                                     INavigationService navigationService,
                                                     IErrorHandler errorHandler,
                                                     IEventTracker eventTracker,
                                                     ICardIdentifierService cardIdentifierService)
        {
            _cardsAppServiceFactory = cardsAppServiceFactory;
            _amountDisplayService = amountDisplayService;
            _userProfileAppServiceFactory = userProfileAppServiceFactory;
            _navigationService = navigationService;
            _errorHandler = errorHandler;
            _eventTracker = eventTracker;
            _cardIdentifierService = cardIdentifierService;

            CardDetailNavigationAsyncCommand = Command<CellViewModelBase>.Async(ExecuteCardDetailNavigationAsync, errorHandler: errorHandler);
        }
        public IReadOnlyList<CellViewModelBase> UserCards { get; private set; }

        private Task ExecuteCardDetailNavigationAsync(CellViewModelBase cellViewModelBase)
        {
            // Any other cell type is ignored, because only small multiwallet card cells carry the
            // card and product references needed for the detail page.
            if (cellViewModelBase is not SmallCardMultiwalletCellViewModel multiwalletCard)
            {
                return Task.CompletedTask;
            }

            // The click is recorded with the product reference before navigation starts, so it is
            // tracked even if navigation later fails.
            _eventTracker.Click(
                "GoToProductDetail",
                "HomeMultiwalletProducts",
                "CardDetails",
                new List<KeyValuePair<string, string>>()
                {
                    new KeyValuePair<string, string>("ProductRef", multiwalletCard.ProductReference)
                });

            // HomeContentType.MultipleMultiwalletCard tells the detail page which home layout the
            // card came from.
            var cardParameter = new SingleCardParameter(HomeContentType.MultipleMultiwalletCard, multiwalletCard.CardReference, multiwalletCard.ProductReference);
            return _navigationService.NavigateToAsync(
                "HomeMultiCards",
                "HomeCardDetail",
                cardParameter);
        }

        public override async Task SetDataAsync(IReadOnlyList<MultiwalletCard> data, CancellationToken cancellationToken)
        {
            await base.SetDataAsync(data, cancellationToken);

            DateTime? lastUpdate = null;
            UserProfile userProfile = null;

            // The factory calls are awaited here, outside the try, so a ServiceException from a
            // factory is not caught below and aborts SetDataAsync. The GetAsync calls are started
            // but not awaited, so the profile, the last-update time and the card cells load
            // concurrently.
            var userProfileAppService = await _userProfileAppServiceFactory.GetUserProfileAsync(UpdateMode.FavorCache, cancellationToken);
            var userProfileTask = userProfileAppService.GetAsync(cancellationToken);

            var cardsAppService = await _cardsAppServiceFactory.GetCardsLastUpdateAsync(cancellationToken);
            var lastUpdateTask = cardsAppService.GetAsync(cancellationToken);

            var userCardsTask = GetSmallCardWithMultiwalletCellViewModelsAsync(data, cancellationToken);

            try
            {
                // Task.WhenAll waits for all three tasks to finish before rethrowing, so inside
                // the catch every task is already complete. Only ServiceException is handled; any
                // other exception leaves this method.
                await Task.WhenAll(userProfileTask, lastUpdateTask, userCardsTask);

                lastUpdate = await lastUpdateTask;
                userProfile = await userProfileTask;
                UserCards = await userCardsTask;
            }
            catch (ServiceException)
            {
                // Only tasks that did not fault are read, so a single failed source does not blank
                // the others. For example, if the profile load throws a ServiceException,
                // LastUpdate and UserCards are still filled and WelcomeMessage ends up empty.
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

            // Yields an empty label when the time could not be loaded or was null.
            LastUpdate = lastUpdate.HasValue ? LastUpdateHelper.ToLastUpdate(lastUpdate.Value) : string.Empty;
            // Yields an empty message when the profile failed, was null, or has no first name.
            WelcomeMessage = string.IsNullOrEmpty(userProfile?.FirstName)
                ? string.Empty
                : string.Format(Strings.Home_Welcome_Back_Message, userProfile.FirstName);

            // The cell is enabled even after a partial failure, so it shows whatever data did
            // load.
            IsEnabled = true;
        }

        /// <summary>
        /// Returns the child cells in the same order as the input cards. A null collection gives an
        /// empty list, because the capacity falls back to 0 and the loop is skipped.
        /// </summary>
        private async Task<IReadOnlyList<SmallCardMultiwalletCellViewModel>> GetSmallCardWithMultiwalletCellViewModelsAsync(
            IReadOnlyCollection<MultiwalletCard> cards,
            CancellationToken cancellationToken)
        {
            var tasks = new List<Task>(cards?.Count ?? 0);
            var cardsUi = new List<SmallCardMultiwalletCellViewModel>(cards?.Count ?? 0);

            if (cards is not null)
            {
                foreach (var card in cards)
                {
                    var smallCardMultiwalletCell = new SmallCardMultiwalletCellViewModel(_amountDisplayService, _cardIdentifierService);
                    smallCardMultiwalletCell.EnableMainInteraction(CardDetailNavigationAsyncCommand, _errorHandler);
                    // Each child's SetDataAsync is started without awaiting, so all cards load
                    // concurrently. The WhenAll below then faults this task if any child fails,
                    // and in that case SetDataAsync leaves UserCards unset.
                    var task = smallCardMultiwalletCell.SetDataAsync(card, cancellationToken);

                    tasks.Add(task);
                    cardsUi.Add(smallCardMultiwalletCell);
                }

                await Task.WhenAll(tasks);
            }

            return cardsUi;
        }

        public override void Cleanup()
        {
            base.Cleanup();

            // Drops the derived text, the child cells and the shared command, so nothing from the
            // previous data stays reachable.
            LastUpdate = null;
            WelcomeMessage = null;
            UserCards = null;
            CardDetailNavigationAsyncCommand = null;
        }
    }
}
