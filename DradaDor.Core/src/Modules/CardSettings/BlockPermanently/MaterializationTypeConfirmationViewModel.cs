/*
 * Lets the user confirm blocking a card as part of switching its form factor, or ask for a plastic
 * card instead. StartAsync reads the card parameter, registers the card with the block-and-replace
 * service and asks whether the plastic flow is available, which decides whether the plastic button
 * shows. On Confirm, a card the service reports as virtual is blocked here with the
 * form-factor-switch reason, its data is refreshed and the success page opens, while any other
 * card moves on to the BlockPermanently page. Close clears the service and navigates back, and
 * every command needs the parameter that StartAsync reads.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Services.BlockAndReplace;
using DradaDor.Core.Services.Cards;
using DradaDor.Models.Enums;
using DradaDor.Base.Utilities;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Sca;

namespace DradaDor.Core.Modules.CardSettings.BlockPermanently
{
    public class MaterializationTypeConfirmationViewModel : ViewModelBase
    {
        private const string CurrentNavigationKey = "MaterializationTypeConfirmation";
        private const string CardParameterNullMessage = "Card parameter is null";

        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;
        private readonly ICardsService _cardsService;
        private readonly IBlockAndReplaceService _blockAndReplaceService;

        private CardSettingsParameter _cardSettingsParameter;

        /// <summary>
        /// The setter raises no change notification, so StartAsync calls RaisePropertyChanged
        /// itself after assigning.
        /// </summary>
        private bool _shouldDisplayAskForPlasticCardButton;

        public bool ShouldDisplayAskForPlasticCardButton
        {
            get => _shouldDisplayAskForPlasticCardButton;
            private set => _shouldDisplayAskForPlasticCardButton = value;
        }

        public IAsyncCommand CloseAsyncCommand { get; }

        public IAsyncCommand ConfirmAsyncCommand { get; }

        public IAsyncCommand AskForPlasticAsyncCommand { get; }

        public MaterializationTypeConfirmationViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            IScaManager scaManager,
            INavigationService navigationService,
            IEventTracker eventTracker,
            ICardsService cardsService,
            IBlockAndReplaceService blockAndReplaceService)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _navigationService = navigationService;
            _eventTracker = eventTracker;
            _cardsService = cardsService;
            _blockAndReplaceService = blockAndReplaceService;
            CloseAsyncCommand = Command.Async(ExecuteCloseAsync);
            ConfirmAsyncCommand = Command.Async(ExecuteConfirmAsync);
            AskForPlasticAsyncCommand = Command.Async(ExecuteAskForPlasticCardAsync);
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            _cardSettingsParameter = await ParameterReader.ReadAsync<CardSettingsParameter>();
            GuardAgainstNullParameter(_cardSettingsParameter);

            _eventTracker.Display(_cardSettingsParameter.ProductReference, "MaterializationTypeConfirmationPage");

            // Runs before the availability check, and ExecuteCloseAsync calls Clear on the same
            // service when the user leaves.
            await _blockAndReplaceService.AddCardInformationAsync(_cardSettingsParameter.CardRef, cancellationToken);
            ShouldDisplayAskForPlasticCardButton = await _blockAndReplaceService.IsPlasticFlowAvailableAsync(_cardSettingsParameter.CardRef, cancellationToken);
            RaisePropertyChanged(nameof(ShouldDisplayAskForPlasticCardButton));
        }

        private Task ExecuteCloseAsync()
        {
            GuardAgainstNullParameter(_cardSettingsParameter);

            // Clear runs before the click log and the back navigation, so the service is reset
            // whenever the user leaves by closing.
            _blockAndReplaceService.Clear();

            _eventTracker.Click(
                _cardSettingsParameter.ProductReference, "MaterializationTypeConfirmationCloseButtonClicked", "MaterializationTypeConfirmationPage", "CardSettings");

            return _navigationService.NavigateBackAsync(CurrentNavigationKey);
        }

        private async Task ExecuteAskForPlasticCardAsync()
        {
            GuardAgainstNullParameter(_cardSettingsParameter);
            
            _eventTracker.Click(
                _cardSettingsParameter.ProductReference, "MaterializationTypeConfirmationAskForPlasticCardButtonClicked", "MaterializationTypeConfirmationPage", "DeliveryDetails");
            
            // Carries the card identity forward to DeliveryDetails, with
            // formFactorSwitchedInformation set and no delivery method.
            var parameter = new CardSettingsParameter(
                _cardSettingsParameter.ProductReference,
                _cardSettingsParameter.CardRef,
                _cardSettingsParameter.CardClass, 
                formFactorSwitchedInformation: true, 
                deliveryMethod: null);

            // Both service calls run through TaskManager, which supplies their cancellation token.
            // The virtual flag is then stored as the form-factor-switched value, so a virtual card
            // records true and a non-virtual one records false.
            var isVirtual = await TaskManager.ExecuteWithCancellationToken(
                cancellationToken => _blockAndReplaceService.IsVirtualCardAsync(_cardSettingsParameter.CardRef, cancellationToken));

            await TaskManager.ExecuteWithCancellationToken(
                cancellationToken => AddFormFactorInformation(isVirtual, cancellationToken));
            
            await _navigationService.NavigateToAsync(CurrentNavigationKey, "DeliveryDetails", parameter);
        }

        private async Task ExecuteConfirmAsync()
        {
            GuardAgainstNullParameter(_cardSettingsParameter);

            _eventTracker.Click(
                _cardSettingsParameter.ProductReference, "MaterializationTypeConfirmationConfirmButtonClicked", "MaterializationTypeConfirmationPage", "CardSettings");
            
            await TaskManager.ExecuteWithTimeout(BlockCardPermanentlyAsync);
        }

        private async Task BlockCardPermanentlyAsync(CancellationToken cancellationToken)
        {
            // Guarded before the busy counter goes up, so a missing parameter cannot leave the
            // counter raised; the finally block balances the increment on every other path.
            GuardAgainstNullParameter(_cardSettingsParameter);
            
            IncrementBusyCounter();

            try
            {
                // Virtual cards are blocked directly from this page with FormFactorSwitch as the
                // reason and Virtual as the form factor; other cards are handed to the
                // BlockPermanently flow instead.
                var isVirtualCard = await _blockAndReplaceService.IsVirtualCardAsync(_cardSettingsParameter.CardRef, cancellationToken);
                
                if (isVirtualCard)
                {
                    await _cardsService.BlockCardPermanentlyAsync(
                        _cardSettingsParameter.CardClass,
                        _cardSettingsParameter.CardRef,
                        BlockingReasonType.FormFactorSwitch,
                        CardFormFactor.Virtual,
                        cancellationToken);
                    
                    // Runs only after the block call succeeds and before navigation; a failed
                    // refresh falls back to invalidating the cache instead of reaching the error
                    // handler.
                    await UpdateCardDataAsync(cancellationToken);

                    await NavigateToMaterializationSuccessPageAsync();
                }
                else
                {
                    await NavigateToBlockPermanentlyPageAsync(cancellationToken);
                }
            }
            catch (Exception exception)
            {
                // Any failure in the check, the block, the cache fallback or the navigation is
                // passed to the error handler instead of propagating to the command.
                await ErrorHandler.HandleErrorAsync(exception, cancellationToken);
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        /// <summary>
        /// Tries to reload this card, and if that throws for any reason, invalidates the whole card
        /// cache instead. A failure of the invalidation itself propagates to the caller.
        /// </summary>
        private async Task UpdateCardDataAsync(CancellationToken cancellationToken)
        {
            GuardAgainstNullParameter(_cardSettingsParameter);
            
            try
            {
                await _cardsService.UpdateCardAsync(_cardSettingsParameter.CardClass, _cardSettingsParameter.CardRef, cancellationToken);
            }
            catch
            {
                await _cardsService.InvalidateCacheAsync(cancellationToken);
            }
        }

        /// <summary>
        /// Asks the service again whether the card is virtual and records the negation as the
        /// switched flag. It is reached only after the first check found the card not virtual, so
        /// if the second check agrees, true is recorded.
        /// </summary>
        private async Task NavigateToBlockPermanentlyPageAsync(CancellationToken cancellationToken)
        {
            _eventTracker.Click(
                _cardSettingsParameter.ProductReference, "MaterializationTypeConfirmationConfirmButtonClicked", "MaterializationTypeConfirmationPage",
                "BlockPermanently");
            
            var cardSettingsParameter = new CardSettingsParameter(
                _cardSettingsParameter.ProductReference,
                _cardSettingsParameter.CardRef,
                _cardSettingsParameter.CardClass, 
                formFactorSwitchedInformation: true, 
                null);

            var isVirtual = await _blockAndReplaceService.IsVirtualCardAsync(_cardSettingsParameter.CardRef, cancellationToken);
                
            await AddFormFactorInformation(!isVirtual, cancellationToken);
            
            await _navigationService.NavigateToAsync(CurrentNavigationKey, "BlockPermanently", cardSettingsParameter);
        }

        /// <summary>
        /// Logs the click with the success page as destination, then opens that page with a fresh
        /// parameter marked as switched and with no delivery method.
        /// </summary>
        private Task NavigateToMaterializationSuccessPageAsync()
        {
            _eventTracker.Click(
                _cardSettingsParameter.ProductReference, "MaterializationTypeConfirmationConfirmButtonClicked", "MaterializationTypeConfirmationPage",
                "MaterializationSuccessConfirmationPage");
            
            var cardSettingsParameter = new CardSettingsParameter(
                _cardSettingsParameter.ProductReference,
                _cardSettingsParameter.CardRef,
                _cardSettingsParameter.CardClass, 
                formFactorSwitchedInformation: true, 
                null);
            
            return _navigationService.NavigateToAsync(CurrentNavigationKey, "MaterializationSuccess", cardSettingsParameter);
        }

        private void GuardAgainstNullParameter(CardSettingsParameter cardSettingsParameter)
        {
            if (cardSettingsParameter == null)
            {
                throw new ArgumentNullException(CardParameterNullMessage);
            }
        }
        
        /// <summary>
        /// Records the switched flag against the card's CardRef in the block-and-replace service;
        /// it reads _cardSettingsParameter unguarded, so callers check it first.
        /// </summary>
        private async Task AddFormFactorInformation(bool isFormFactorSwitched, CancellationToken cancellationToken)
        {
            await _blockAndReplaceService.AddCardFormFactorSwitchedInformationAsync(_cardSettingsParameter.CardRef, isFormFactorSwitched, cancellationToken);
        }
        
        public override void Cleanup()
        {
            base.Cleanup();
            // Only the parameter is cleared; the plastic-button flag keeps its last value.
            _cardSettingsParameter = null;
        }
    }
}
