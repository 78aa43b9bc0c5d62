/*
 * Drives the screen for permanently blocking a card. StartAsync reads the card parameter, asks a
 * factory for a strategy and copies its texts into bindable properties; for a multiwallet card
 * with two or more balances it also builds a warning listing their brands. A blocking reason comes
 * either from the strategy's prefilled reason text or from the reason modal through
 * OnModalResultAsync, and either path enables the block button. The block command asks for
 * confirmation, blocks through the block-and-replace service and refreshes the card, then opens
 * materialization success for virtual cards or dismisses back to card settings when no
 * confirmation page is due.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.AppServices.Cards;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.BlockAndReplace;
using DradaDor.Core.Services.Cards;
using DradaDor.Localization;
using DradaDor.Models.Enums;
using System.Threading.Tasks;
using DradaDor.Base.Utilities;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Sca;

namespace DradaDor.Core.Modules.CardSettings.BlockPermanently
{
    public class BlockPermanentlyViewModel : ViewModelBase, IModalPresenterViewModelBase
    {
        private readonly INavigationService _navigationService;
        private readonly IDialogService _dialogService;
        private readonly IEventTracker _eventTracker;
        private readonly ICardsService _cardsService;
        private readonly IBlockCardFactory _blockCardFactory;
        private readonly IBlockAndReplaceService _blockAndReplaceService;
        private readonly ICardsAppServiceFactory _cardsAppServiceFactory;
        /// <summary>
        /// Key of this screen, used as the source of navigation calls;
        /// NavigateToBlockingReasonModalAsync passes the same text as a literal.
        /// </summary>
        private static string CurrentNavigationKey => "BlockPermanently";

        private BlockingReasonType _selectedBlockingReason;
        /// <summary>
        /// Chosen per card in StartAsync; supplies the screen texts and decides after blocking
        /// whether a confirmation page follows. It may be null, so every read checks for null.
        /// </summary>
        private IBlockCardStrategy _blockCardStrategy;
        private bool _isBlockingPermanentlyButtonEnabled;
        private string _cardReference;
        private string _cardClass;
        private string _productRef;
        private string _mainMessage;
        private string _reasonMessage;
        private string _customMessageText;
        private string _pageTitle;
        private string _blockButtonText;
        private bool _isBlockReasonPrefilled;
        private bool _blockCardPermanentlySuccess;
        private string _warningMessage;


        /// <summary>
        /// Brand of each balance of a multiwallet card, in balance order; set only when the card
        /// has two or more balances, otherwise it stays null.
        /// </summary>
        private IList<string> _brands;

        private string _warningMessageBrands;

        public string BlockButtonText
        {
            get => _blockButtonText;
            private set => Set(ref _blockButtonText, value);
        }

        public string PageTitle
        {
            get => _pageTitle;
            private set => Set(ref _pageTitle, value);
        }

        public string CustomMessageText
        {
            get => _customMessageText;
            private set => Set(ref _customMessageText, value);
        }

        public string MainMessage
        {
            get => _mainMessage;
            private set => Set(ref _mainMessage, value);
        }

        public BlockingReasonType SelectedBlockingReason
        {
            get => _selectedBlockingReason;
            private set => Set(ref _selectedBlockingReason, value);
        }

        public bool IsBlockingPermanentlyButtonEnabled
        {
            get => _isBlockingPermanentlyButtonEnabled;
            private set => Set(ref _isBlockingPermanentlyButtonEnabled, value);
        }

        public bool BlockCardPermanentlySuccess
        {
            get => _blockCardPermanentlySuccess;
            private set => Set(ref _blockCardPermanentlySuccess, value);
        }

        public string ReasonMessage
        {
            get => _reasonMessage;
            private set => Set(ref _reasonMessage, value);
        }

        public bool IsBlockReasonPrefilled
        {
            get => _isBlockReasonPrefilled;
            private set => Set(ref _isBlockReasonPrefilled, value);
        }

        public string WarningMessage
        {
            get => _warningMessage;
            private set => Set(ref _warningMessage, value);
        }
        public string WarningMessageBrands
        {
            get => _warningMessageBrands;
            private set => Set(ref _warningMessageBrands, value);
        }
        public IList<string> Brands => _brands;

        public IAsyncCommand NavigateToBlockingReasonModalCommand { get; }

        public IAsyncCommand BlockPermanentlyCommand { get; }

        public IAsyncCommand CancelCommand { get; }

        /// <summary>
        /// Each command is created once here and wraps one private async method, so the view binds
        /// to a fixed instance.
        /// </summary>
        public BlockPermanentlyViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            IScaManager scaManager,
            INavigationService navigationService,
            IDialogService dialogService,
            IEventTracker eventTracker,
            ICardsService cardsService,
            IBlockCardFactory blockCardFactory,
            IBlockAndReplaceService blockAndReplaceService,
            ICardsAppServiceFactory cardsAppServiceFactory)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            _eventTracker = eventTracker;
            _cardsService = cardsService;
            _blockCardFactory = blockCardFactory;
            _blockAndReplaceService = blockAndReplaceService;
            _cardsAppServiceFactory = cardsAppServiceFactory;
            NavigateToBlockingReasonModalCommand = Command.Async(NavigateToBlockingReasonModalAsync);
            BlockPermanentlyCommand = Command.Async(ExecuteBlockPermanentlyAsync);
            CancelCommand = Command.Async(ExecuteCancelAsync);
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // The card to block arrives as a navigation parameter; without it the screen has no
            // card to act on, hence the exception.
            var cardParamReference = await ParameterReader.ReadAsync<CardSettingsParameter>();

            if (cardParamReference == null)
            {
                throw new InvalidOperationException("Card parameter cannot be null");
            }

            _cardReference = cardParamReference.CardRef;
            _cardClass = cardParamReference.CardClass;
            _productRef = cardParamReference.ProductReference;
            _blockCardStrategy = await _blockCardFactory.GetAsync(_cardReference, cancellationToken);

            // Only the multiwallet strategy builds the brand warning; the card is fetched through
            // the app service to read its balances.
            if (_blockCardStrategy is BlockCardMultiwalletStrategy)
            {
                var card = await (await _cardsAppServiceFactory.GetCardByReferenceAsync(_cardReference,cancellationToken)).GetAsync(cancellationToken);

                // When Balances is null the lifted comparison is false, so a card with no balance
                // list or fewer than two balances leaves Brands and WarningMessageBrands unset.
                if (card != null && card.Balances?.Count >= 2)
                {
                    _brands = new List<string>();
                    foreach(var balance in card?.Balances??new List<Models.Balance>())
                    {
                        // A null balance or brand becomes an empty entry, so the list still has
                        // one item per balance.
                        _brands.Add(balance?.Brand ?? string.Empty);

                    }

                    var text = new StringBuilder();

                    foreach (var value in _brands)
                    {
                        // The localized format receives the brand and Environment.NewLine as its
                        // two arguments; the pieces are appended in brand order with nothing
                        // between them.
                        text.Append(string.Format(Strings.Block_Card_Permanently_Brands, value, Environment.NewLine));
                    }

                    WarningMessageBrands = text.ToString();
                }
            }

            // Each strategy text replaces its property only when non-null, so missing values keep
            // the defaults; IsBlockReasonPrefilled is copied only when true and WarningMessage
            // only when it has visible characters.
            if (_blockCardStrategy?.CustomDescription != null) CustomMessageText = _blockCardStrategy.CustomDescription;
            if (_blockCardStrategy?.BlockButtonText != null) BlockButtonText = _blockCardStrategy.BlockButtonText;
            if (_blockCardStrategy?.PageTitle != null) PageTitle = _blockCardStrategy.PageTitle;
            if (_blockCardStrategy?.MainMessage != null) MainMessage = _blockCardStrategy.MainMessage;
            if (_blockCardStrategy?.ReasonMessage != null) ReasonMessage = _blockCardStrategy.ReasonMessage;
            if (_blockCardStrategy?.IsBlockReasonPrefilled == true) IsBlockReasonPrefilled = _blockCardStrategy.IsBlockReasonPrefilled;
            if (!string.IsNullOrWhiteSpace(_blockCardStrategy?.WarningMessage)) WarningMessage = _blockCardStrategy.WarningMessage;

            // The prefilled reason is read from the strategy's reason text, so that text must name
            // a BlockingReasonType value.
            if (IsBlockReasonPrefilled)
            {
                SetPrefilledBlockingReason(ReasonMessage);
            }

            _eventTracker.Display(_productRef, "BlockPermanently", null);
        }

        /// <summary>
        /// Parses the text case-insensitively into a BlockingReasonType. On success the reason is
        /// selected and the block button enabled; on failure, including null text, nothing changes
        /// and the user has to pick a reason in the modal.
        /// </summary>
        private void SetPrefilledBlockingReason(string reason)
        {
            if (Enum.TryParse(reason, true, out BlockingReasonType blockingReasonEnum))
            {
                SelectedBlockingReason = blockingReasonEnum;
                IsBlockingPermanentlyButtonEnabled = true;
            }
        }

        /// <summary>
        /// Receives what the blocking-reason modal returns. A null reader, a missing parameter or
        /// the Unkwon value leave the selection and button state as they were; a real reason is
        /// selected, enables blocking and replaces MainMessage with the reason-selected text.
        /// </summary>
        public async Task OnModalResultAsync(IParameterReader reader)
        {
            if (reader == null)
            {
                return;
            }

            var value = await reader.ReadAsync<BlockingReasonParameter>();

            if (value != null && value.BlockingReason != BlockingReasonType.Unkwon)
            {
                SelectedBlockingReason = value.BlockingReason;
                IsBlockingPermanentlyButtonEnabled = true;
                MainMessage = Strings.Block_Card_Permanently_Reason_Selected_Text;
            }
        }

        private Task ExecuteCancelAsync()
        {
            // The block-and-replace service state is cleared before going back to card settings.
            _blockAndReplaceService.Clear();

            _eventTracker.Click(_productRef, "BlockCardPermanentlyCloseButtonClicked", "BlockPermanently", "CardSettings", null);
            return _navigationService.DismissTopAsync(CurrentNavigationKey, "CardSettings", null);
        }

        private Task NavigateToBlockingReasonModalAsync()
        {
            _eventTracker.Click(_productRef, "BlockCardPermanentlyButtonClicked", "BlockPermanently", "BlockingReasonModal", null);


            // The current reason is sent to the modal only when one is selected; while it is
            // Unkwon the modal gets a null parameter.
            var param = SelectedBlockingReason != BlockingReasonType.Unkwon ? new BlockingReasonParameter(_productRef, SelectedBlockingReason) : null;

            return _navigationService.NavigateToAsync("BlockPermanently",
                "BlockingReasonModal", param);
        }

        private Task ExecuteBlockPermanentlyAsync()
        {
            // Runs under the task manager with a cancellation token, which is passed on to the
            // confirmation dialog.
            return TaskManager.ExecuteWithCancellationToken(BlockPermanentlyAsync);
        }

        private async Task BlockPermanentlyAsync(CancellationToken cancellationToken)
        {
            _eventTracker.Click(_productRef, "BlockCardPermanentlyButtonClicked", "BlockPermanently", "BlockPermanently", null);
            var result = await _dialogService.ShowAsync(Strings.Block_Card_Permanently_PopIn_Title, 
                Strings.Block_Card_Permanently_PopIn_Message,
                Strings.Common_PopIn_Button_Cancel,
                Strings.Block_Card_Permanently_PopIn_Block_Button, true, cancellationToken);
            // A false dialog result stops here, before anything is blocked.
            if (!result)
            {
                return;
            }

           // The blocking step runs under the task manager's timeout with its own cancellation
           // token.
           await TaskManager.ExecuteWithTimeout(BlockCardPermanentlyAsync);
        }

        private async Task BlockCardPermanentlyAsync(CancellationToken cancellationToken)
        {
            // The busy counter covers the service calls; it is lowered before the confirmation
            // check on the success path and before rethrowing on the exception path.
            IncrementBusyCounter();
            try
            {
                await _blockAndReplaceService.BlockCardPermanentlyAsync(_cardClass, _cardReference, SelectedBlockingReason, cancellationToken);

                // The block has already succeeded here, so a failed card refresh is not reported;
                // the cards cache is invalidated instead of keeping stale card data.
                try
                {
                    await _cardsService.UpdateCardAsync(_cardClass, _cardReference, cancellationToken);
                }
                catch
                {
                    await _cardsService.InvalidateCacheAsync(cancellationToken);
                }

                DecrementBusyCounter();

                // The factory may have returned no strategy; there is then no confirmation page.
                BlockCardPermanentlySuccess = _blockCardStrategy != null
                    && await _blockCardStrategy.ShouldShowRequestConfirmationPageAsync(cancellationToken);

                // Virtual cards go to the materialization success page whatever
                // BlockCardPermanentlySuccess is. Other cards are dismissed to card settings
                // unless a confirmation page is due, in which case the screen stays with
                // BlockCardPermanentlySuccess true.
                if (await _blockAndReplaceService.IsVirtualCardAsync(_cardReference, cancellationToken))
                {
                    _eventTracker.Click(_productRef, "BlockCardPermanentlyButtonClicked", "BlockPermanently", "MaterializationSuccessConfirmationPage");
                    // The parameter carries the product, card reference and class so the next page
                    // can identify the card.
                    var worCardSettingsParamReference = new CardSettingsParameter(_productRef, _cardReference, _cardClass, -1, null);
                    await _navigationService.NavigateToAsync(CurrentNavigationKey, "MaterializationSuccess", worCardSettingsParamReference);
                }
                else if (!BlockCardPermanentlySuccess)
                {
                    await _navigationService.DismissTopAsync(CurrentNavigationKey, "CardSettings", null);
                }

                // Reached only when every call above succeeded; after an exception the service
                // state is left as it is.
                _blockAndReplaceService.Clear();
            }
            catch
            {
                DecrementBusyCounter();
                throw;
            }
        }

        /// <summary>
        /// Resets the per-card state. Fields are written directly, bypassing the Set calls of their
        /// properties; only BlockCardPermanentlySuccess is reset through its property setter.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            _cardClass = null;
            _cardReference = null;
            _productRef = null;
            _selectedBlockingReason = BlockingReasonType.Unkwon;
            _isBlockingPermanentlyButtonEnabled = false;
            _mainMessage = null;
            _customMessageText = null;
            _blockButtonText = null;
            _pageTitle = null;
            _blockCardStrategy = null;
            BlockCardPermanentlySuccess = false;
            _reasonMessage = null;
            _isBlockReasonPrefilled = false;
            _warningMessageBrands = null;
            _brands = null;
        }
    }
}
