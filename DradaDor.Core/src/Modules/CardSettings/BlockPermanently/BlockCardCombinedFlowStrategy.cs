/*
 * Provides the texts and navigation for a flow that blocks and replaces a card in one step. The
 * button, title and block button all use the same block-and-replace string, and the description is
 * a fixed combined-flow info text. NavigateToBlockCardAsync records a click, then goes straight to
 * the DeliveryDetails page with the card's product reference, card reference and class. The result
 * does not depend on any configuration, so no request confirmation page is ever shown.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Localization;
using DradaDor.Models;

namespace DradaDor.Core.Modules.CardSettings.BlockPermanently
{
    public class BlockCardCombinedFlowStrategy : IBlockCardStrategy
    {
        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;

        public bool IsBlockReasonPrefilled => false;

        public string CardSettingsButtonText => Strings.Block_And_Replace;

        public string CustomDescription => Strings.Combined_Flow_Block_Card_Info;

        public string BlockButtonText => Strings.Block_And_Replace;

        public string PageTitle => Strings.Block_And_Replace;

        public string ReasonMessage => Strings.Block_Card_Permanently_Select_Reason_Text;

        public string MainMessage => Strings.Block_Card_Permanently_Reason_Text;

        public string WarningMessage => string.Empty;

        public BlockCardCombinedFlowStrategy(INavigationService navigationService, IEventTracker eventTracker)
        {
            _navigationService = navigationService;
            _eventTracker = eventTracker;
        }

        public Task NavigateToBlockCardAsync(string navigationSourceKey, Card card)
        {
            // Null-tolerant like the other strategies: each card field is read with ?.. The event
            // target names DeliveryDetails, the page this method navigates to.
            _eventTracker.Click(card?.ProductReference, "BlockCardPermanentlyButtonClicked", "CardSettings", "DeliveryDetails",
                new[] { new System.Collections.Generic.KeyValuePair<string, string>("BlockPermanentlyCard", card?.CardClass) });

            var cardSettingsParameter = new CardSettingsParameter(card?.ProductReference, card?.CardReference, card?.CardClass);
            return _navigationService.NavigateToAsync(navigationSourceKey, nameof(DeliveryDetails), cardSettingsParameter);
        }

        
        public Task<bool> ShouldShowRequestConfirmationPageAsync(CancellationToken cancellationToken)
        {
            // This flow has no confirmation page, whatever the country configuration says.
            return Task.FromResult(false);
        }
    }
}
