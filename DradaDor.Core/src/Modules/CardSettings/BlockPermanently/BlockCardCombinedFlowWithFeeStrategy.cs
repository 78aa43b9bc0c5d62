/*
 * Supplies the localized texts and the navigation for a block-and-replace flow that charges a fee.
 * The text properties return fixed strings, and the same text serves as button, block button and
 * page title. NavigateToBlockCardAsync works out the card's renewal eligibility and checks it
 * against the country's configured eligible states. If the state is listed, it records a click and
 * opens the replacement fee page; otherwise it throws. The three dependencies are set once in the
 * constructor, and the class keeps no other state.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.CardSettings.BlockPermanently
{
    /// <summary>
    /// Block-and-replace with fee: the card's renewal eligibility must be one of the states
    /// configured for the country.
    /// </summary>
    public class BlockCardCombinedFlowWithFeeStrategy : IBlockCardStrategy
    {
        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;
        /// <summary>
        /// Eligible states are read from this configuration at each navigation, not captured at
        /// construction.
        /// </summary>
        private readonly CountryFeaturesConfiguration _featuresConfiguration;

        public bool IsBlockReasonPrefilled => false;

        public string CardSettingsButtonText => Strings.Block_And_Replace;

        public string CustomDescription => Strings.Combined_Flow_Block_Card_Info;

        public string BlockButtonText => Strings.Block_And_Replace;

        public string PageTitle => Strings.Block_And_Replace;

        public string ReasonMessage => Strings.Block_Card_Permanently_Select_Reason_Text;

        public string MainMessage => Strings.Block_Card_Permanently_Reason_Text;

        public string WarningMessage => string.Empty;

        public BlockCardCombinedFlowWithFeeStrategy(INavigationService navigationService,
            CountryFeaturesConfiguration featuresConfiguration,
            IEventTracker eventTracker)
        {
            _navigationService = navigationService;
            _eventTracker = eventTracker;
            _featuresConfiguration = featuresConfiguration;
        }
        
        public Task<bool> ShouldShowRequestConfirmationPageAsync(CancellationToken cancellationToken)
        {
            // Always false, so this flow never asks for the request confirmation page.
            return Task.FromResult(false);
        }

        /// <summary>
        /// A card without settings counts as NotEligible. With no configured eligible states the
        /// check fails and the method throws.
        /// </summary>
        public Task NavigateToBlockCardAsync(string navigationSourceKey, Card card)
        {
            // A null card also resolves to NotEligible.
            var cardRenewalEligibility = card?.Settings?.CardRenewalEligibility ?? CardRenewalEligibilityType.NotEligible;
            
            // The == true check turns a null at any step into false. If EligibleStates lists
            // NotEligible, a card with no settings still passes and reaches the fee page.
            if (_featuresConfiguration?.Cards?.BlockStrategy?.EligibleStates?.Contains(cardRenewalEligibility) == true)
            {
                // The click is tracked before navigation starts, so it is recorded even if
                // navigation then fails.
                _eventTracker.Click(card?.ProductReference, "BlockCardPermanentlyButtonClicked", "CardSettings", "CardRenewalFee",
                    new[] { new System.Collections.Generic.KeyValuePair<string, string>("BlockPermanentlyCard", card?.CardClass) });

                // The parameter carries no provider support number, unlike the click-to-call flow.
                var parameter = new CardSettingsParameter(card?.ProductReference, card?.CardReference, card?.CardClass);
                return _navigationService.NavigateToAsync(navigationSourceKey, "ReplacementFee", parameter);
            }
            
            // Thrown synchronously, not as a faulted task, so the caller sees it at the call
            // itself.
            throw new InvalidOperationException(Strings.Card_Not_Eligible_For_Block_And_Replace_Message);
        }
    }
}
