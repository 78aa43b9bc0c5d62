/*
 * Picks which home sub-page to show from the number of cards the user has, then navigates there.
 * StartAsync runs GetContentTypeAsync, which clears the previous error state and calls
 * LoadContentAsync. LoadContentAsync fetches the cards and the multiwallet flag and turns the
 * resulting count into a navigation key with an optional parameter. A ServiceException is not
 * rethrown: it is stored in ServiceErrorKind and reported as a display event. A card parameter
 * stored earlier by SetCardParameterAsync sends the several-cards case to the detail page, and
 * Cleanup resets that parameter along with the other state.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.FeatureFlipping;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.AppServices.Cards;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Discover;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.Payment;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Home;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Monitoring;

namespace DradaDor.Core.Modules.Home
{
    public class HomePageViewModel : ViewModelBase, IViewModelWithRetry, IViewModelWithServiceError, IHomePageViewModel
    {
        private readonly ICardsAppServiceFactory _cardsAppServiceFactory;
        private readonly IPaymentManager _paymentManager;
        private readonly IPreferences _preferences;
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private readonly IFeatureFlippingService _featureFlippingService;

        private bool _hasMultiwallet;
        private ServiceErrorKind _serviceErrorKind;

        private CardParameter _cardParameter;

        /// <summary>
        /// Used as the navigation origin for every NavigateToAsync call here and as the page name
        /// when an error is turned into an event page type.
        /// </summary>
        private static string NavigationKey => "HomePage";

        public ServiceErrorKind ServiceErrorKind
        {
            get => _serviceErrorKind;
            set => Set(ref _serviceErrorKind, value);
        }

        public bool HasMultiwallet
        {
            get => _hasMultiwallet;
            set => Set(ref _hasMultiwallet, value);
        }

        #region Overrides of ViewModelBase

        /// <summary>
        /// The wallet sync runs only after the content load has finished. The preference flag is
        /// removed right after the sync is started, without waiting for it, so a failed sync is not
        /// retried on the next start.
        /// </summary>
        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            await GetContentTypeAsync(cancellationToken);

            if (_preferences.Get("SyncWalletNeeded", false))
            {
                // The sync uses CancellationToken.None so it is not tied to this page's start
                // token, and its failures go to ErrorHandler instead of this method.
                TaskUtilities.FireAndForgetSafeAsync(_paymentManager.WhenUserLoginAsync(CancellationToken.None), ErrorHandler);
                _preferences.Remove("SyncWalletNeeded");
            }
        }

        #endregion

        #region AsyncCommands

        public IAsyncCommand RetryAsyncCommand { get; }

        public IAsyncCommand RetryLoadContentAsyncCommand { get; }

        public IAsyncCommand<Exception> NavigationErrorAsyncCommand { get; }

        public HomePageViewModel(ITaskManagerFactory taskManagerFactory,
                                 ICacheUpdateService cacheUpdateService,
                                 ICardsAppServiceFactory cardsAppServiceFactory,
                                 IPaymentManager paymentManager,
                                 IPreferences preferences,
                                 IEventTracker eventTracker,
                                 INavigationService navigationService,
                                 IFeatureFlippingService featureFlippingService,
                                 IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _cardsAppServiceFactory = cardsAppServiceFactory;
            _paymentManager = paymentManager;
            _preferences = preferences;
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _featureFlippingService = featureFlippingService;

            RetryAsyncCommand = Command.Async(ExecuteRetryAsync);
            // This command calls LoadContentAsync directly, so it skips the busy counter and the
            // ServiceErrorKind handling that GetContentTypeAsync adds around the same load.
            RetryLoadContentAsyncCommand = Command.Async(ExecuteLoadContentAsync);
            NavigationErrorAsyncCommand = Command<Exception>.Async(ExecuteNavigationErrorAsync);
        }

        #endregion

        #region ExecuteCommands

        private Task ExecuteLoadContentAsync()
        {
            return TaskManager.ExecuteWithCancellationToken(LoadContentAsync);
        }

        private Task ExecuteRetryAsync()
        {
            return TaskManager.ExecuteWithCancellationToken(GetContentTypeAsync);
        }

        private Task ExecuteNavigationErrorAsync(Exception e)
        {
            return TaskManager.ExecuteWithCancellationToken(cancellationToken => ErrorHandler.HandleErrorAsync(e, cancellationToken));
        }

        #endregion

        /// <summary>
        /// The busy counter is decremented in finally so it stays balanced whatever is thrown. Only
        /// ServiceException is caught here; any other exception still propagates to the caller.
        /// </summary>
        private async Task GetContentTypeAsync(CancellationToken cancellationToken)
        {
            try
            {
                IncrementBusyCounter();
                // The error kind is reset before loading so that a retry after a failure clears
                // the error shown by the previous attempt.
                ServiceErrorKind = ServiceErrorKind.NotError;
                await LoadContentAsync(cancellationToken);
            }
            catch (ServiceException e)
            {
                ServiceErrorKind = e.ErrorKind;
                var eventPageType = ServiceErrorKind.ToEventPageType(NavigationKey);
                _eventTracker.Display(eventPageType);
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        private async Task LoadContentAsync(CancellationToken cancellationToken)
        {
            var service = await _cardsAppServiceFactory.GetCardsAsync(cancellationToken);
            var userCards = await service.GetAsync(cancellationToken);

            HasMultiwallet = await _featureFlippingService.IsActiveAsync(Feature.PWA_678_Multiwallet, cancellationToken);

            // With multiwallet on and exactly one card, the balances of that card are counted
            // instead of the cards. For example, one card with 3 balances gives 3 and leads to the
            // several-cards pages, while one card with null balances gives 0. A null card list
            // gives 0.
            var cardsCount = HasMultiwallet && userCards?.Count == 1 ? userCards[0]?.Balances?.Count ?? 0 : userCards?.Count ?? 0;
            var (navigationKey, navigationParameter) = GetNavigationKeyAndParameter(_cardParameter, cardsCount);

            if (navigationParameter is null)
            {
                await _navigationService.NavigateToAsync(NavigationKey, navigationKey);
            }
            else
            {
                await _navigationService.NavigateToAsync(NavigationKey, navigationKey, navigationParameter);
            }
        }


        /// <summary>
        /// Maps 0 to HomeNoCard and 1 to HomeOneCard. For a higher count it returns HomeCardDetail
        /// with the card reference when a card parameter is set, and HomeMultiCards otherwise. A
        /// null parameter in the result makes the caller use the NavigateToAsync overload without a
        /// parameter.
        /// </summary>
        private static (string navigationKey, object navigationParameter) GetNavigationKeyAndParameter(CardParameter cardParameter, int cardsCount)
        {
            if (cardsCount is 0)
            {
                return ("HomeNoCard", null);
            }

            if (cardsCount is 1)
            {
                return ("HomeOneCard", new SingleCardParameter(HomeContentType.Card));
            }

            if (cardParameter is null)
            {
                return ("HomeMultiCards", null);
            }

            return ("HomeCardDetail", new SingleCardParameter(HomeContentType.CardDetail, cardParameter.CardRef));
        }

        /// <summary>
        /// The parameter is only stored here. It takes effect on the next LoadContentAsync and
        /// stays until Cleanup.
        /// </summary>
        public Task SetCardParameterAsync(CardParameter cardParameter, CancellationToken cancellationToken)
        {
            _cardParameter = cardParameter;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Writes the backing fields directly, so no property-change notifications are raised for
        /// HasMultiwallet or ServiceErrorKind.
        /// </summary>
        public override void Cleanup()
        {
            _cardParameter = null;
            _hasMultiwallet = default;
            _serviceErrorKind = default;
        }
    }
}
