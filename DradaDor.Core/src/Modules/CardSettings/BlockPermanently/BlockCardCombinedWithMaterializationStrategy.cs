/*
 * Provides the block-and-replace flow for cards that may be reissued as physical or virtual. The
 * fixed texts match the combined flow, but the reason text, main message and prefill flag are
 * taken from an IBlockReasonStrategy at construction. NavigateToBlockCardAsync inspects the card's
 * renewal form factor eligibility. It opens DeliveryDetails when only a plastic replacement
 * applies, and otherwise opens the materialization type confirmation page, recording a click event
 * that names whichever page was chosen. No request confirmation page is shown.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.CardSettings.BlockPermanently
{
    public class BlockCardCombinedWithMaterializationStrategy : IBlockCardStrategy
    {
        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;
        private readonly IBlockReasonStrategy _blockReasonStrategy;

        public string CardSettingsButtonText => Strings.Block_And_Replace;
        public string CustomDescription => Strings.Combined_Flow_Block_Card_Info;
        public string BlockButtonText => Strings.Block_And_Replace;
        public string PageTitle => Strings.Block_And_Replace;
        public string WarningMessage => string.Empty;
        public string ReasonMessage { get; private set; }
        public string MainMessage { get; private set; }
        public bool IsBlockReasonPrefilled { get; private set; }

        public BlockCardCombinedWithMaterializationStrategy(INavigationService navigationService, IEventTracker eventTracker, 
            IBlockReasonStrategy blockReasonStrategy)
        {
            _navigationService = navigationService;
            _eventTracker = eventTracker;
            _blockReasonStrategy = blockReasonStrategy;
            // These values are read once here. A later change in the block reason strategy's
            // values does not reach this instance.
            ReasonMessage = _blockReasonStrategy.Reason;
            MainMessage = _blockReasonStrategy.MainMessage;
            IsBlockReasonPrefilled = _blockReasonStrategy.IsBlockReasonPrefilled;
        }

        public Task NavigateToBlockCardAsync(string navigationSourceKey, Card card)
        {
            // The helper's answer picks one of two destinations; each branch records its own event
            // before navigating.
            if (ShouldNavigateToDeliverDetails(card))
            {
                return NavigateToDeliveryDetailsAsync(navigationSourceKey, card);
            }
            return NavigateToMaterializationAsync(navigationSourceKey, card);
        }

        public Task<bool> ShouldShowRequestConfirmationPageAsync(CancellationToken cancellationToken)
        {
            return Task.FromResult(false);
        }

        /// <summary>
        /// Eligibility flags are nullable. With both flags null, only a card whose IsVirtual is
        /// false goes to delivery. A virtual card falls through every later check and returns
        /// false. Virtual true always means materialization. For example,
        /// Plastic=true/Virtual=false goes to delivery, Plastic=true/Virtual=true goes to
        /// materialization, and Plastic=false/Virtual=null goes to materialization.
        /// </summary>
        private bool ShouldNavigateToDeliverDetails(Card card)
        {
            var cardFormFactorEligibility = card?.Settings?.CardRenewalFormFactorEligibility;
            if (cardFormFactorEligibility?.Plastic == null && cardFormFactorEligibility?.Virtual == null)
            {
                if (card.IsVirtual == false) return true;
            }
            
            if (cardFormFactorEligibility?.Virtual == true) return false;
            
            // Reaching this line means Virtual is not true, so Plastic being true alone decides
            // delivery.
            if (cardFormFactorEligibility?.Plastic == true && cardFormFactorEligibility?.Virtual != true)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The event's target DeliveryDetails matches the page opened below.
        /// </summary>
        private Task NavigateToDeliveryDetailsAsync(string navigationSourceKey, Card card)
        {
            _eventTracker.Click(card?.ProductReference, "BlockCardPermanentlyButtonClicked", "CardSettings", "DeliveryDetails",
                new[] { new KeyValuePair<string, string>("BlockPermanentlyCard", card?.CardClass) });

            var cardSettingsParameter = new CardSettingsParameter(card?.ProductReference, card?.CardReference, card?.CardClass);
            return _navigationService.NavigateToAsync(navigationSourceKey, nameof(DeliveryDetails), cardSettingsParameter);
        }

        /// <summary>
        /// The event labels the target MaterializationTypeConfirmationPage, while the navigation
        /// key is MaterializationTypeConfirmation.
        /// </summary>
        private Task NavigateToMaterializationAsync(string navigationSourceKey, Card card)
        {
            _eventTracker.Click(card?.ProductReference, "BlockCardPermanentlyButtonClicked", "CardSettings", "MaterializationTypeConfirmationPage",
                new[] { new KeyValuePair<string, string>("BlockPermanentlyCard", card?.CardClass) });

            var cardSettingsParameter = new CardSettingsParameter(card?.ProductReference, card?.CardReference, card?.CardClass);
            return _navigationService.NavigateToAsync(navigationSourceKey, "MaterializationTypeConfirmation", cardSettingsParameter);
        }
    }
}
