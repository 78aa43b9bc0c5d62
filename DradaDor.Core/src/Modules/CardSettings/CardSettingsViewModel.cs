/*
 * Builds and maintains the cell list for one card's settings screen. StartAsync reads the
 * navigation parameter, loads the card from the cached cards service and fetches the block
 * strategy, then RefreshViewModelDataAsync puts a card cell first and the settings cells of each
 * matching template section after it. Wallet status events, cache updates and temporary blocking
 * all lead back to a full rebuild or a swap of the card cell alone. A single-slot SemaphoreSlim is
 * held while a block or unblock runs; wallet refreshes are skipped during that time and a second
 * toggle is dropped. Cleanup disposes the semaphore and clears all card state and cells.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Behaviors;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.ActivateCard;
using DradaDor.Core.Modules.Base.CellViewModels;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Core.Services.Payment;
using DradaDor.Core.Utils.Enums;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Cache;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Modules.CardSettings.BlockPermanently;
using DradaDor.Core.Modules.CardSettings.Materialization.Factory;
using GalaSoft.MvvmLight.Messaging;

namespace DradaDor.Core.Modules.CardSettings
{
    // Linq's extensions first: DradaDor.Core.Helpers repeats some of them (ToList).
    using System.Linq;

    /// <summary>
    /// Handles all lists displaying, error state handling, and view refreshing
    /// </summary>
    [SuppressMessage("SonarQube", "S1200", Justification = "MvvM ViewModel")]
    public partial class CardSettingsViewModel : ListViewModelBase, IUseCache
    {
        /// <summary>
        /// Thrown by RefreshViewModelDataAsync only when the settings task yields null;
        /// InitializeCellViewModelsAsync as shown returns an empty list instead when the card has
        /// no template or no matching section.
        /// </summary>
        private const string CardSettingsListErrorMessage = "Card settings cannot be null";

        private readonly INavigationService _navigationService;
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;
        private readonly ICardsService _cardsService;
        private readonly IEventTracker _eventTracker;
        private readonly IPaymentManager _paymentManager;
        private readonly IBlockCardFactory _blockCardFactory;
        private readonly ICardIdentifierService _cardIdentifierService;
        private readonly IDialogService _dialogService;
        private readonly IActivateCardFactory _activateCardFactory;
        private readonly IMaterializationFactory _materializationFactory;

        /// <summary>
        /// Taken with a zero timeout by BlockCardTemporarilyAsync. UpdateWalletInformationAsync
        /// reads a CurrentCount of 0 as a block in progress and skips its refresh. Cleanup disposes
        /// it and sets it to null.
        /// </summary>
        private SemaphoreSlim _semaphoreSlim;
        /// <summary>
        /// These four values are copied from the loaded card in StartAsync. OnCacheUpdatedAsync
        /// refreshes the class and both references, but never the position. They feed tracking
        /// calls, cache keys and navigation parameters.
        /// </summary>
        private string _cardClass;
        private string _cardReference;
        private string _productReference;
        private int _cardPosition;
        /// <summary>
        /// When true, CanExecuteBlockCardPermanentlyAsync answers false without consulting
        /// DefaultCanExecuteAsync.
        /// </summary>
        private bool _isCardBlockedPermanently;
        /// <summary>
        /// Latest loaded card. UpdateCardAsync and OnCacheUpdatedAsync replace it. UpdateCardAsync
        /// can leave it null when the cached lookup finds nothing.
        /// </summary>
        private Card _card;
        /// <summary>
        /// Fetched once per StartAsync for the current card reference. It supplies the
        /// permanent-block button text and the navigation for that flow.
        /// </summary>
        private IBlockCardStrategy _blockCardStrategy;
        //Not readonly for performance reasons regarding concurrency checking and updating elements
        private List<CellViewModelBase> _cellViewModels;

        //Not readonly for performance reasons regarding concurrency checking and updating elements
        private List<string> _cacheKeys;
        /// <summary>
        /// Always placed at index 0 of _cellViewModels. OnCacheUpdatedAsync finds it with IndexOf
        /// so a rebuilt instance can be written into the same slot.
        /// </summary>
        private CardSettingsCardCellViewModel _cardCellViewModel;

        /// <summary>
        /// Used as the source key for navigation, as the screen name for display tracking and as
        /// the key for the card identifier lookup.
        /// </summary>
        private static string NavigationKey => "CardSettings";

        /// <summary>
        /// Falls back to 0 when the list is null, before the first rebuild or after Cleanup, so the
        /// count is never null here.
        /// </summary>
        protected override int? CellsCount => CellViewModels?.Count ?? 0;

        public List<CellViewModelBase> CellViewModels => _cellViewModels;
        /// <summary>
        /// Holds the card and digital-card keys for the current reference. It is rebuilt on every
        /// refresh, and is null before the first refresh and after Cleanup.
        /// </summary>
        public IReadOnlyCollection<string> CacheKeys => _cacheKeys;
        public DateTime LastCacheAccessTime { get; set; }

        public IAsyncCommand NavigateBackAsyncCommand { get; }

        /// <summary>
        /// Only stores the dependencies and creates the semaphore and the back command; nothing is
        /// loaded until StartAsync runs.
        /// </summary>
        public CardSettingsViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            IScaManager scaManager,
            INavigationService navigationService,
            ICountryFeaturesConfigurationProvider countryConfigurationProvider,
            ICardsService cardsService,
            IEventTracker eventTracker,
            IPaymentManager paymentManager,
            IBlockCardFactory blockCardFactory,
            ICardIdentifierService cardIdentifierService,
            IDialogService dialogService,
            IActivateCardFactory activateCardFactory,
            IMaterializationFactory materializationFactory)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _navigationService = navigationService;
            _countryConfigurationProvider = countryConfigurationProvider;
            _cardsService = cardsService;
            _eventTracker = eventTracker;
            _paymentManager = paymentManager;
            _blockCardFactory = blockCardFactory;
            _cardIdentifierService = cardIdentifierService;
            _dialogService = dialogService;
            _activateCardFactory = activateCardFactory;
            _materializationFactory = materializationFactory;
            // Wallet events can come before StartAsync has run.
            _semaphoreSlim = new SemaphoreSlim(1, 1);
            NavigateBackAsyncCommand = Command.Async(NavigateBackAsync);
        }

        /// <summary>
        /// Reads the product reference null-safely through _card, so going back still works and is
        /// tracked before a card has loaded.
        /// </summary>
        private Task NavigateBackAsync()
        {
            _eventTracker.Click(_card?.ProductReference, "NavigateToCardDetail", "CardSettings", "CardDetails");

            return _navigationService.NavigateBackAsync(NavigationKey);
        }

        /// <summary>
        /// The order matters: the references must be set before the block strategy is requested,
        /// and the strategy must exist before the rebuild creates labels from it. A missing
        /// parameter or card returns quietly and leaves the list empty. Cancellation is checked
        /// between the network steps.
        /// </summary>
        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            (Card card, int cardPosition) = await GetCardAsync(cancellationToken);

            if (card == null)
            {
                return;
            }

            _card = card;
            _cardClass = card.CardClass;
            _cardReference = card.CardReference;
            _productReference = card.ProductReference;
            _cardPosition = cardPosition;

            _eventTracker.Display(_productReference, NavigationKey);

            cancellationToken.ThrowIfCancellationRequested();

            _blockCardStrategy = await _blockCardFactory.GetAsync(_cardReference, cancellationToken);

            cancellationToken.ThrowIfCancellationRequested();

            await RefreshViewModelDataAsync(card, cancellationToken);
        }

        private async Task RefreshViewModelDataAsync(Card card, CancellationToken cancellationToken)
        {
            // Started without awaiting, so the settings cells load while the card cell is built.
            var settingsListTask = InitializeCellViewModelsAsync(card, cancellationToken);

            // Awaited first because the card cell must exist before the list is assembled with it
            // at the front.
            await InitializeCardCellAsync(card, _cardPosition, cancellationToken);

            cancellationToken.ThrowIfCancellationRequested();

            var settingsList = await settingsListTask;

            if (settingsList == null)
            {
                throw new InvalidOperationException(CardSettingsListErrorMessage);
            }

            // Refreshed on every rebuild so the keys follow whatever _cardReference now holds.
            SetupCacheKeys();

            // A new list replaces the old one instead of being cleared. Example: 3 settings cells
            // give capacity 4, with the card cell at index 0 and the settings cells at 1 to 3 in
            // section order.
            _cellViewModels = new List<CellViewModelBase>(settingsList.Count + 1) {_cardCellViewModel};

            CellViewModels?.AddRange(settingsList);

            // Raised after the new instance is complete, so the view rebinds to a fully built
            // list.
            RaisePropertyChanged(nameof(CellViewModels));
        }

        /// <summary>
        /// Returns (null, -1) when there is no parameter reader or no parameter, and callers treat
        /// a null card as "do nothing". The position comes from the parameter unchanged.
        /// </summary>
        private async Task<(Card, int)> GetCardAsync(CancellationToken cancellationToken)
        {
            if (ParameterReader == null)
            {
                return (null, -1);
            }

            var readParameter = await ParameterReader.ReadAsync<CardSettingsParameter>();

            if (readParameter == null)
            {
                return (null, -1);
            }

            cancellationToken.ThrowIfCancellationRequested();

            var position = readParameter.CardPositionInList;

            //use cache data to sync with software's home (navigation back)
            var card = await _cardsService.GetCardByCardAndProductReferenceAsync(readParameter.CardRef, readParameter.ProductReference, UpdateMode.Cached, cancellationToken);

            return (card, position);
        }

        /// <summary>
        /// Creates a new card cell instance on each call and awaits its payment information, so the
        /// cell is complete before anyone places it in the list.
        /// </summary>
        private async Task InitializeCardCellAsync(Card card, int cardPosition, CancellationToken cancellationToken)
        {
            var cachedCardIdentifiers = await _cardIdentifierService.GetCardIdentifiersListAsync(NavigationKey, cancellationToken);
            _cardCellViewModel = new CardSettingsCardCellViewModel(card, cardPosition, _paymentManager, cachedCardIdentifiers);
            await _cardCellViewModel.SetPaymentInformationAsync(cancellationToken);
        }

        /// <summary>
        /// Returns null when no Epay provider exists, which the caller skips. Returns an empty list
        /// when the section lacks EpayDetails, though the visual and status are still queried.
        /// Example: a null visual gives isDefault false, and any status other than Available passes
        /// false as the digitized flag.
        /// </summary>
        private async Task<List<CellViewModelBase>> GetEpayCellsAsync(Card card, IList<Settings> settings, CancellationToken cancellationToken)
        {
            var wallet = await _paymentManager.GetPaymentProviderAsync(ContactLessPayment.Epay, cancellationToken);

            if (wallet == null)
            {
                return null;
            }

            var cardVisual = await wallet.GetCardVisual(card.CardReference, isCardActive: true, cancellationToken);

            var isCardDigitized = await wallet.IsDigitallyActiveCardAsync(card.CardReference, cancellationToken);

            var epayCells = new List<CellViewModelBase>();

            if (EnumExtension.Contains(settings, Settings.EpayDetails))
            {
                epayCells.Add(AddSetEPayDefaultPaymentCardCell(cardVisual?.IsDefaultCard ?? false, isCardDigitized == DigitalCardStatus.Available));
            }

            return epayCells;
        }

        /// <summary>
        /// Mirrors GetEpayCellsAsync for the GooglePay provider, producing a check cell instead of
        /// a switch cell when GooglePayDetails is among the section's settings.
        /// </summary>
        private async Task<List<CellViewModelBase>> GetGooglePayCellsAsync(Card card, IList<Settings> settings, CancellationToken cancellationToken)
        {
            var wallet = await _paymentManager.GetPaymentProviderAsync(ContactLessPayment.GooglePay, cancellationToken);

            if (wallet == null)
            {
                return null;
            }

            var cardVisual = await wallet.GetCardVisual(card.CardReference, isCardActive: true, cancellationToken);

            var isCardDigitized = await wallet.IsDigitallyActiveCardAsync(card.CardReference, cancellationToken);

            var googlePayCells = new List<CellViewModelBase>();

            if (EnumExtension.Contains(settings, Settings.GooglePayDetails))
            {
                googlePayCells.Add(AddSetGooglePayDefaultPaymentCardCell(cardVisual?.IsDefaultCard ?? false, isCardDigitized == DigitalCardStatus.Available));
            }

            return googlePayCells;
        }

        /// <summary>
        /// Builds a switch cell whose toggle runs SetDefaultPaymentCardAsync and whose can-execute
        /// check goes to DefaultCanExecuteSecondaryInteractionAsync. The default flag and the
        /// digitized flag are passed as the last two arguments.
        /// </summary>
        private CellViewModelBase AddSetEPayDefaultPaymentCardCell(bool isDefault, bool isCardDigitized)
        {
            var cell = new SwitchCellViewModel(Strings.Default_Card_VeltalixPay,
                ErrorHandler,
                null,
                null,
                SetDefaultPaymentCardAsync,
                DefaultCanExecuteSecondaryInteractionAsync,
                null,
                isDefault,
                isCardDigitized);

            return cell;
        }

        /// <summary>
        /// Only switch cells get through; any other cell type completes at once. The work runs
        /// through TaskManager with the loading bar shown.
        /// </summary>
        private Task SetDefaultPaymentCardAsync(ICellViewModel cellViewModel, bool setDefault)
        {
            if (cellViewModel is SwitchCellViewModel switchCellViewModel)
            {
                return TaskManager.ExecuteWithCancellationToken(ct => SetEpayDefaultPaymentCardWithCancellationTokenAsync(switchCellViewModel, setDefault, ct), ignoreLoadingBar: false);
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Passes the toggle value straight to the provider, so toggling off asks for the card to
        /// stop being the default. On RegistrationDataInvalid it sends a PasswordMessage that
        /// carries the cell and this same method, so the receiver can call it again. Any other
        /// exception propagates to TaskManager.
        /// </summary>
        private async Task SetEpayDefaultPaymentCardWithCancellationTokenAsync(SwitchCellViewModel cellViewModel, bool setDefault, CancellationToken cancellationToken)
        {
            var walletService = await _paymentManager.GetPaymentProviderAsync(ContactLessPayment.Epay, cancellationToken);

            try
            {
                await walletService.SetAsDefaultCardAsync(_cardReference, setDefault, cancellationToken);
            }
            catch (VeltalixPayWalletException exception) when (exception.ErrorKind.Equals(VeltalixPayWalletServiceErrorKind.RegistrationDataInvalid))
            {
                Messenger.Default.Send(new PasswordMessage(ActionType.SetPaymentCardAsDefaultVeltalixPay, cellViewModel, SetEpayDefaultPaymentCardWithCancellationTokenAsync));
                DecrementBusyCounter();
            }
        }

        /// <summary>
        /// Tracks the tap with the card reference as an extra pair, then opens DeletePaymentCard
        /// with the product and card references.
        /// </summary>
        private Task DeleteVeltalixPayPaymentCardAsync(ICellViewModel cellViewModel)
        {            
            _eventTracker.Click(_productReference, $"EpayDeleteCardClicked", "CardSettings", "EpayDeleteCard", new List<KeyValuePair<string, string>>{new KeyValuePair<string, string>("CardRef", _cardReference)});

            return _navigationService.NavigateToAsync(NavigationKey, "DeletePaymentCard",
                new CardParameterBase(_productReference, _cardReference));
        }

        /// <summary>
        /// Fire-and-forget under a timeout, with failures sent to ErrorHandler. Each call attaches
        /// the handler once more to every provider, so calls need pairing with
        /// UnsubscribeFromWallet to avoid refreshing twice per event.
        /// </summary>
        public void SubscribeToWallet()
        {
            TaskUtilities.FireAndForgetSafeAsync(TaskManager
                .ExecuteWithTimeout(SubscribeToWalletAsync), ErrorHandler, default, nameof(SubscribeToWallet));
        }

        /// <summary>
        /// Refreshes once after attaching, so a status change made while no handler was attached
        /// still shows.
        /// </summary>
        private async Task SubscribeToWalletAsync(CancellationToken cancellationToken)
        {
            ICollection<IPaymentFacade> walletList = await _paymentManager.GetPaymentProvidersAsync(cancellationToken);

            if (walletList == null)
            {
                return;
            }

            foreach (var paymentFacade in walletList)
            {
                paymentFacade.DigitalCardStatusChanged += ProviderOnDigitalCardStatusChanged;
            }

            await UpdateWalletInformationAsync(cancellationToken);
        }

        public void UnsubscribeFromWallet()
        {
            TaskUtilities.FireAndForgetSafeAsync(
                TaskManager.ExecuteWithTimeout(UnSubscribeToWalletAsync), ErrorHandler,
                default, nameof(UnsubscribeFromWallet));
        }

        /// <summary>
        /// Fetches the provider list again and detaches the same handler from each entry.
        /// </summary>
        private async Task UnSubscribeToWalletAsync(CancellationToken cancellationToken)
        {
            ICollection<IPaymentFacade> walletList = await _paymentManager.GetPaymentProvidersAsync(cancellationToken);

            if (walletList == null)
            {
                return;
            }

            foreach (var paymentFacade in walletList)
            {
                paymentFacade.DigitalCardStatusChanged -= ProviderOnDigitalCardStatusChanged;
            }
        }

        /// <summary>
        /// Ignores events for other cards. While _card is null, Equals(null) is false, so every
        /// event is dropped before StartAsync has loaded a card.
        /// </summary>
        private void ProviderOnDigitalCardStatusChanged(object sender, PaymentDigitizationEventArgs e)
        {
            if (e == null || !e.CardReference.Equals(_card?.CardReference))
            {
                return;
            }

            TaskUtilities.FireAndForgetSafeAsync(TaskManager
                .ExecuteWithTimeout(UpdateWalletInformationAsync), ErrorHandler, default, nameof(ProviderOnDigitalCardStatusChanged));
        }

        /// <summary>
        /// Skips the refresh while BlockCardTemporarilyAsync holds the semaphore, because that flow
        /// rebuilds the list itself once the card has been reloaded.
        /// </summary>
        private Task UpdateWalletInformationAsync(CancellationToken cancellationToken)
        {
            if (_semaphoreSlim.CurrentCount == 0)
            {
                return Task.CompletedTask;
            }

            // Before StartAsync sets _card there is nothing to rebuild. If re-reading the
            // parameter finds no card, the rebuild falls back to the card held now.
            if (_card != null)
            {
                // Rebuilds from the card as cached now: _card can still hold the card from before a
                // change made on another screen, which the reload on return is showing meanwhile.
                return TaskManager.ExecuteWithCancellationToken(async ct => await RefreshViewModelDataAsync((await GetCardAsync(ct)).Item1 ?? _card, ct), ignoreLoadingBar:false);
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// The check cell's label depends on whether the card is already the default, and its
        /// initial checked state is passed from the same flag.
        /// </summary>
        private CellViewModelBase AddSetGooglePayDefaultPaymentCardCell(bool isDefault, bool isCardDigitized)
        {
            var cell = new CheckCellViewModel(isDefault ? Strings.Default_Card_Set_GooglePay : Strings.Set_Default_Card_GooglePay,
                ErrorHandler,
                null,
                null,
                SetDefaultPaymentCardGooglePayAsync,
                DefaultCanExecuteSecondaryInteractionGooglePayAsync,
                isDefault,
                isCardDigitized);

            return cell;
        }

        private Task DeleteGooglePayPaymentCardAsync(ICellViewModel cellViewModel)
        {
            _eventTracker.Click(_productReference, $"GpayDeleteCardClicked", "CardSettings", "GPayDeleteCard", new List<KeyValuePair<string, string>>{new KeyValuePair<string, string>("CardRef", _cardReference)});

            return _navigationService.NavigateToAsync(NavigationKey, "DeleteCardFromGPay", new CardParameterBase(_productReference, _cardReference));
        }

        /// <summary>
        /// Every tap is tracked, including ignored ones. A non-check cell casts to null and still
        /// proceeds, but then has nothing to uncheck on failure.
        /// </summary>
        private Task SetDefaultPaymentCardGooglePayAsync(ICellViewModel cellViewModel)
        {
            _eventTracker.Click(_productReference, "GpaySetDefaultCardClicked");

            var checkCellCellViewModel = cellViewModel as CheckCellViewModel;

            //no deactivation is allowed. only possible changes are when the cell is unchecked -> checked = true
            if (checkCellCellViewModel?.IsChecked ?? false)
            {
                return Task.CompletedTask;
            }

            return TaskManager.ExecuteWithCancellationToken(ct => SetDefaultPaymentCardGooglePayWithCancellationTokenAsync(checkCellCellViewModel, ct), ignoreLoadingBar:false);
        }

        /// <summary>
        /// The busy counter wraps the whole call. The early return for a missing provider
        /// decrements it itself because it sits outside the try. On failure the error is tracked,
        /// the check is cleared and the exception is rethrown; the finally block decrements in
        /// every other case.
        /// </summary>
        private async Task SetDefaultPaymentCardGooglePayWithCancellationTokenAsync(CheckCellViewModel cellViewModel, CancellationToken cancellationToken)
        {
            IncrementBusyCounter();

            var walletService = await _paymentManager.GetPaymentProviderAsync(ContactLessPayment.GooglePay, cancellationToken);

            if (walletService == null)
            {
                DecrementBusyCounter();
                return;
            }

            try
            {
                await walletService.SetAsDefaultCardAsync(_cardReference, isDefaultCard: true, cancellationToken);
            }
            catch (Exception e)
            {
                _eventTracker.Error(e, _productReference);
                if (cellViewModel != null)
                {
                    cellViewModel.IsChecked = false;
                }
                throw;
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        private Task<bool> DefaultCanExecuteSecondaryInteractionGooglePayAsync(ICellViewModel cellViewModel)
        {
            return DefaultCanExecuteAsync();
        }

        /// <summary>
        /// Each feature section whose name matches the card-settings section name, ignoring case,
        /// gets its own timed task. That task adds the wallet cells for the configured payment type
        /// first, then hands the same list to ProcessSettingsItems. All tasks are awaited together
        /// and flattened in section order. Example: two matching sections with the Epay type give
        /// the Epay cells and first section's items, then the second section's items.
        /// </summary>
        private async Task<IList<CellViewModelBase>> InitializeCellViewModelsAsync(Card card, CancellationToken cancellationToken)
        {
            var cellViewModelsTask = card?.Template?.Features
                ?.Where(configCardFeatureSection =>
            {
                var sectionNameEqualCardSettings = configCardFeatureSection.SectionName.EqualsIgnoreCase(FeatureConstants.CardSettingsSectionName);

                return sectionNameEqualCardSettings;
            })
                ?.Select(settingsFeatureSection => TaskManager.ExecuteWithTimeout(async ct =>
                {
                    var cellViewModels = new List<CellViewModelBase>();
                    // When the country configuration is null or Unknown, no wallet cells are
                    // added, but the section's other settings are still processed.
                    var contactlessPaymentConfiguration = await _countryConfigurationProvider.GetContactlessPaymentConfigurationAsync(cancellationToken);

                    if (contactlessPaymentConfiguration != null)
                    {
                        switch (contactlessPaymentConfiguration.PaymentType)
                        {
                            case ContactLessPayment.Epay:
                                var cellsEpay = await GetEpayCellsAsync(card, settingsFeatureSection.Settings, ct);
                                if (cellsEpay != null)
                                {
                                    cellViewModels.AddRange(cellsEpay);
                                }
                                break;
                            case ContactLessPayment.GooglePay:
                                var cellsGooglePay = await GetGooglePayCellsAsync(card, settingsFeatureSection.Settings, ct);
                                if (cellsGooglePay != null)
                                {
                                    cellViewModels.AddRange(cellsGooglePay);
                                }
                                break;
                            case ContactLessPayment.Unknown:
                            default:
                                break;
                        }
                    }

                    await ProcessSettingsItems(settingsFeatureSection?.Settings, card, cellViewModels, cancellationToken);

                    return cellViewModels;
                }, null, false, default));

            if (cellViewModelsTask != null)
            {
                // A null result from WhenAllSafeAsync becomes an empty list below, so callers
                // never receive null from this path.
                var cellViewModelsTasks = await cellViewModelsTask.WhenAllSafeAsync();

                var cellViewModels = cellViewModelsTasks != null ? cellViewModelsTasks.SelectMany(strings => strings).ToList() : new List<CellViewModelBase>();

                return cellViewModels;
            }

            return new List<CellViewModelBase>();
        }

        private Task<bool> DefaultCanExecuteSecondaryInteractionAsync(ICellViewModel cellViewModel, bool parameter)
        {
            return DefaultCanExecuteAsync(parameter);
        }

        /// <summary>
        /// Re-reads the card from the cache and updates the class and references, but not the
        /// position. If the updated keys name this card or its digital card, the whole list is
        /// rebuilt. Otherwise only the card cell is rebuilt and swapped into its slot.
        /// </summary>
        public async Task OnCacheUpdatedAsync(string[] updatedCacheKeys, CancellationToken cancellationToken)
        {
            (Card card, int cardPosition) = await GetCardAsync(cancellationToken);

            if (card == null)
            {
                return;
            }

            cancellationToken.ThrowIfCancellationRequested();

            _card = card;
            _cardClass = card.CardClass;
            _cardReference = card.CardReference;
            _productReference = card.ProductReference;

            // The check uses the reference just re-read, so keys for a card that was previously
            // shown here no longer match.
            if (updatedCacheKeys != null &&
               (updatedCacheKeys.Contains(CacheKey.DigitalCard(_cardReference)) || updatedCacheKeys.Contains(CacheKey.Card(_cardReference))))
            {
                await RefreshViewModelDataAsync(card, cancellationToken);
                return;
            }

            // Yields -1 when the list is null or the card cell is not in it, and both cases skip
            // the swap.
            var cardIndex = _cellViewModels?.IndexOf(_cardCellViewModel) ?? -1;

            if (cardIndex == -1 || cardIndex >= _cellViewModels?.Count)
            {
                return; // No need to specifically refresh card cell
            }

            cancellationToken.ThrowIfCancellationRequested();

            await InitializeCardCellAsync(card, cardPosition, cancellationToken);

            if (_cellViewModels != null)
            {
                // The slot is replaced in the existing list with no PropertyChanged raised for
                // CellViewModels.
                _cellViewModels[cardIndex] = _cardCellViewModel;
            }
        }

        private void SetupCacheKeys()
        {
            _cacheKeys = new List<string> { CacheKey.Card(_cardReference), CacheKey.DigitalCard(_cardReference) };
        }

        /// <summary>
        /// A permanently blocked card disables the button without asking the default check.
        /// </summary>
        private Task<bool> CanExecuteBlockCardPermanentlyAsync(ICellViewModel cellViewModel)
        {
            return _isCardBlockedPermanently ? Task.FromResult(false) : DefaultCanExecuteAsync();
        }

        /// <summary>
        /// Only tracks the tap; blocking itself goes through the switch toggle handler.
        /// </summary>
        private Task OnBlockCardTemporarilyCellClickedAsync(ICellViewModel cellViewModel)
        {
            _eventTracker.Click(_productReference, "BlockCardTemporarilyCellClicked", "CardSettings", "CardSettings");

            return Task.CompletedTask;
        }

        /// <summary>
        /// The toggle value becomes shouldBlock, so toggling on asks for a block. Non-switch cells
        /// complete at once.
        /// </summary>
        private Task OnBlockCardTemporarilySwitchToggledAsync(ICellViewModel cellViewModel, bool isToggled)
        {
            if (cellViewModel is SwitchCellViewModel switchCellViewModel)
            {
                return TaskManager.ExecuteWithCancellationToken(ct => BlockCardTemporarilyAsync(isToggled, switchCellViewModel, ct), ignoreLoadingBar:false);
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// The zero-timeout wait drops a second toggle while one is running, leaving its switch as
        /// the user set it. shouldUpdateCardOnTimeout stays true only until the block or unblock
        /// call returns. A timeout in that call leaves the server state unknown, so the card is
        /// reloaded, while a timeout during the later reload only reverts the switch. Any failure
        /// reverts the switch to !shouldBlock.
        /// </summary>
        private async Task BlockCardTemporarilyAsync(bool shouldBlock, SwitchCellViewModel cellViewModel, CancellationToken cancellationToken)
        {
            if (!await _semaphoreSlim.WaitAsync(TimeSpan.Zero, cancellationToken))
            {
                return;
            }

            IncrementBusyCounter();

            var shouldUpdateCardOnTimeout = true;

            try
            {
                await InternalBlockCardTemporarilyAsync(shouldBlock, cancellationToken);

                shouldUpdateCardOnTimeout = false;

                await UpdateCardAsync(cancellationToken);

                cancellationToken.ThrowIfCancellationRequested();

                await RefreshViewModelDataAsync(_card, cancellationToken);
            }
            catch (ServiceException exception) when (exception.ErrorKind.Equals(ServiceErrorKind.Timeout))
            {
                if (shouldUpdateCardOnTimeout)
                {
                    //attends success or fail in case of time out. update just to be sure, since we are not sure in what state we failed
                    try
                    {
                        await RefreshOnFailAsync(shouldBlock, cellViewModel, cancellationToken);
                        throw;
                    }
                    catch (Exception innerException)
                    {
                        UpdateToggle(shouldBlock, cellViewModel);
                        await TaskManager.ErrorHandler.HandleInternalErrorAsync(innerException, cancellationToken);
                        throw exception;
                    }
                }
                else
                {
                    UpdateToggle(shouldBlock, cellViewModel);
                    throw;
                }
            }
            catch
            {
                UpdateToggle(shouldBlock, cellViewModel);
                throw;
            }
            finally
            {
                // Null-conditional because Cleanup sets the semaphore to null.
                _semaphoreSlim?.Release();

                DecrementBusyCounter();
            }
        }

        /// <summary>
        /// Reloads the card, then compares its status with the status held by the existing card
        /// cell, which was built before this attempt. Equal statuses are taken to mean the change
        /// did not happen, so the switch is reverted before the list is rebuilt.
        /// </summary>
        private async Task RefreshOnFailAsync(bool shouldBlock, SwitchCellViewModel cellViewModel, CancellationToken cancellationToken)
        {
            await UpdateCardAsync(cancellationToken);
            if (_card?.Status == _cardCellViewModel?.CardStatus)
            {
                UpdateToggle(shouldBlock, cellViewModel);
            }
            cancellationToken.ThrowIfCancellationRequested();
            await RefreshViewModelDataAsync(_card, cancellationToken);
        }

        /// <summary>
        /// Example: a block request (shouldBlock true) that failed leaves the switch off.
        /// </summary>
        private static void UpdateToggle(bool shouldBlock, SwitchCellViewModel cellViewModel)
        {
            if (cellViewModel == null)
            {
                return;
            }

            cellViewModel.IsToggled = !shouldBlock;
        }

        /// <summary>
        /// Invalidates the cards service cache before the call and tracks the direction. It uses
        /// the class and reference from the last load.
        /// </summary>
        private async Task InternalBlockCardTemporarilyAsync(bool shouldBlock, CancellationToken cancellationToken)
        {
            await _cardsService.InvalidateCacheAsync(cancellationToken);

            _eventTracker.Click(_productReference, shouldBlock ? "BlockCardTemporarily" : "UnblockCardTemporarily", "CardSettings", "CardSettings");

            if (shouldBlock)
            {
                await _cardsService.BlockCardAsync(_cardClass, _cardReference, cancellationToken);
            }
            else
            {
                await _cardsService.UnblockCardAsync(_cardClass, _cardReference, cancellationToken);
            }
        }

        /// <summary>
        /// Asks the service to update the card, then reads it again through the navigation
        /// parameter. The position is discarded, and _card becomes null if the lookup finds
        /// nothing.
        /// </summary>
        private async Task UpdateCardAsync(CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();
            await _cardsService.UpdateCardAsync(_cardClass, _cardReference, cancellationToken);
            cancellationToken.ThrowIfCancellationRequested();
            (var card, _ ) = await GetCardAsync(cancellationToken);
            _card = card;
        }

        private string GetBlockCardTemporarilyLabel(bool isToggled)
        {
            return isToggled ? Strings.Block_Card_Temp_When_Blocked : Strings.Block_Card_Temp;
        }

        private string GetBlockCardTemporarilyDescription(bool isToggled)
        {
            return isToggled ? Strings.Block_Card_Temp_Description_When_Blocked : Strings.Block_Card_Temp_Description;
        }

        /// <summary>
        /// Shows Card_Blocked once blocked; otherwise uses the strategy's text, which is null if no
        /// strategy was found.
        /// </summary>
        private string GetBlockCardPermanentlyLabel(bool isBlockedPermanently)
        {
            return isBlockedPermanently ? Strings.Card_Blocked : _blockCardStrategy?.CardSettingsButtonText;
        }

        private Task OnNotificationCellClickedAsync(ICellViewModel cellViewModel)
        {
            return Task.CompletedTask;
        }

        private Task OnNotificationSwitchToggledAsync(ICellViewModel cellViewModel, bool parameter)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Navigation runs through TaskManager with the loading bar, because the strategy decides
        /// the destination.
        /// </summary>
        private Task OnBlockCardPermanentlyClickedAsync(ICellViewModel cellViewModel)
        {
            _eventTracker.Click(_productReference, "BlockCardPermanentlyButtonClicked", "CardSettings", "BlockPermanently");
            return TaskManager.ExecuteWithCancellationToken(NavigateToBlockCardPermanentlyAsync, ignoreLoadingBar:false);
        }

        /// <summary>
        /// The strategy receives the source key and the current card and chooses the target page.
        /// </summary>
        private Task NavigateToBlockCardPermanentlyAsync(CancellationToken cancellationToken)
        {
            return _blockCardStrategy?.NavigateToBlockCardAsync("CardSettings", _card);
        }

        private Task RemoveCardAsync(ICellViewModel viewModel)
        {
            _eventTracker.Click(_productReference, "NavigateToRemoveCardFromCardSettings", "CardSettings", "RemoveCard");

            var parameter = new RemoveCardParameter(_productReference, _cardClass, _cardReference);

            return _navigationService.NavigateToAsync("CardSettings", "RemoveCard", parameter);
        }

        private Task NavigateToRevealPinAsync(ICellViewModel cellViewModel)
        {
            _eventTracker.Click(_productReference, "NavigateToRevealPinFromCardSettings", "CardSettings", "RevealPin");

            // Position -1 is passed because the target page gets no list position; the same
            // pattern appears in the navigation methods below.
            var parameter = new CardSettingsParameter(_productReference, _cardReference, _cardClass, -1);

            return _navigationService.NavigateToAsync("CardSettings", "RevealPin", parameter);
        }

        private Task NavigateToActivateCardAsync(ICellViewModel cellViewModel)
        {
            _eventTracker.Click(_productReference, "NavigateToActivateCardFromCardSettings", "CardSettings", "ActivateCard");
            var parameter = new CardSettingsParameter(_productReference, _cardReference, _cardClass, -1);

            return _navigationService.NavigateToAsync("CardSettings", "ActivateCardWebView", parameter);
        }

        private Task NavigateToNoActivationCodeAsync(ICellViewModel cellView)
        {
            _eventTracker.Click(_productReference, "NavigateToNoActivationCodeFromCardSettings", "CardSettings", "NoActivationCode");

            return _navigationService.NavigateToAsync("CardSettings", "NoActivationCode");
        }

        private Task NavigateToCardRevealInfoAsync(ICellViewModel cellView)
        {
            // This tracking overload takes no leading product reference argument, so the product
            // reference is sent as an extra pair instead.
            _eventTracker.Click("RevealCardInfoClicked", "CardSettings", "RevealCardInfo", new List<KeyValuePair<string, string>>{new KeyValuePair<string, string>("RevealCardInfo", _card?.ProductReference)});

            var parameter = new CardSettingsParameter(_productReference, _cardReference, _cardClass, -1);

            return _navigationService.NavigateToAsync("CardSettings", "RevealCardInfo", parameter);
        }

        private Task NavigateToAskForCardReplacementAsync(ICellViewModel cellViewModel)
        {
            _eventTracker.Click(_productReference, "NavigateToReplaceCardFromCardSettings", "CardSettings", "ReplaceCard");
            var parameter = new CardSettingsParameter(_productReference, _cardReference, _cardClass, -1);

            return _navigationService.NavigateToAsync("CardSettings", "ReplaceCard", parameter);
        }

        private Task NavigateToReplaceCardWebViewAsync(ICellViewModel cellViewModel)
        {
            _eventTracker.Click(_productReference, "NavigateToReplaceCardWebViewFromCardSettings", "CardSettings", "ReplaceCardWebView");

            var parameter = new CardSettingsParameter(_productReference, _cardReference, _cardClass, -1);

            return _navigationService.NavigateToAsync("CardSettings", "ReplaceCardWebView", parameter);
        }

        private Task NavigateToChangePinWebAsync(ICellViewModel cellViewModel)
        {
            return NavigateToChangePinAsync(true);
        }

        private Task NavigateToChangePinAsync(ICellViewModel cellViewModel)
        {
            return NavigateToChangePinAsync(false);
        }

        /// <summary>
        /// Both change-PIN entry points end here, and the flag chooses between the web view page
        /// and the native page.
        /// </summary>
        private Task NavigateToChangePinAsync(bool isWebFlow)
        {
            _eventTracker.Click(_productReference, "NavigateToChangePinFromCardSettings", "CardSettings", "ChangePin");
            var parameter = new CardSettingsParameter(_productReference, _cardReference, _cardClass, -1);

            return _navigationService.NavigateToAsync("CardSettings", isWebFlow ? "ChangePinWebView" : "ChangePin", parameter);
        }

        private Task OnMaterializationClickedAsync(ICellViewModel arg)
        {
            _eventTracker.Click(_productReference, "AskForPlasticCardClicked", "CardSettings", "MaterializationWebView");
            return TaskManager.ExecuteWithCancellationToken(NavigateToMaterializationAsync, ignoreLoadingBar:false);
        }

        /// <summary>
        /// The strategy type comes from the card's settings, falling back to Unknown when they are
        /// absent. A null strategy completes without navigating.
        /// </summary>
        private async Task NavigateToMaterializationAsync(CancellationToken cancellationToken)
        {
            var materializationStrategy = _card.Settings?.MaterializationStrategy ?? MaterializationStrategyType.Unknown;

            var strategy = await _materializationFactory.GetAsync(materializationStrategy, cancellationToken);

            await (strategy?.NavigateToMaterializationPageAsync(NavigationKey, _card) ?? Task.CompletedTask);
        }

        private Task NavigateToCardUsageInformationAsync(ICellViewModel arg)
        {
            _eventTracker.Click(_productReference, "NavigateToCardUsageInformationFromCardSettings", "CardSettings", "CardUsageInformationWeb");

            var parameter = new CardSettingsParameter(_productReference, _cardReference, _cardClass, -1);

            return _navigationService.NavigateToAsync("CardSettings", "CardUsageInformationWeb", parameter);
        }

        /// <summary>
        /// Cleans each cell before dropping the list, then disposes the semaphore and resets every
        /// piece of card state. Afterwards CellsCount returns 0, CacheKeys is null and the position
        /// is back to -1.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            if (_cellViewModels != null)
            {
                foreach (var cell in _cellViewModels)
                {
                    cell?.Cleanup();
                }

                _cellViewModels.Clear();
                _cellViewModels = null;
            }

            _semaphoreSlim?.Dispose();
            _semaphoreSlim = null;
            _cardCellViewModel = null;
            _cacheKeys = null;
            LastCacheAccessTime = DateTime.MinValue;
            _cardPosition = -1;
            _blockCardStrategy = null;
            _card = null;
            _productReference = null;
            _cardReference = null;
            _cardClass = null;
        }
    }
}
