/*
 * Provides the texts and navigation for blocking a card by phone. The block button text formats a
 * call number into a localized template, and that number is stored by NavigateToBlockCardAsync: it
 * is the card's provider support number when the card has one, otherwise the configured block
 * strategy number. The custom description is a localized resource whose key comes from
 * configuration. Navigation goes to the CallToBlockCard page with the card's references, class and
 * provider support number, and no request confirmation page is ever shown.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.CardSettings.BlockPermanently
{
    public class BlockCardClickToCallStrategy : IBlockCardStrategy
    {
        private readonly INavigationService _navigationService;
        private readonly IEventTracker _eventTracker;
        private readonly CountryFeaturesConfiguration _featuresConfiguration;
        /// <summary>
        /// Mutable per-instance state. It stays null until NavigateToBlockCardAsync runs, so
        /// BlockButtonText only contains a number after a navigation has happened on this instance.
        /// </summary>
        private string callNumber;


        public bool IsBlockReasonPrefilled => false;

        public string CustomDescription
        {
            get
            {
                // The configured value is a resource key, not display text. A null key, or a null
                // Cards or BlockStrategy section, leaves the description null.
                var linkTextKey = _featuresConfiguration.Cards?.BlockStrategy?.CustomInfoTextKey;

                if (linkTextKey != null)
                {
                    // ResourceManager.GetString looks the key up in the current Strings.Culture
                    // and returns null when the resource has no entry with that name.
                    return Strings.ResourceManager.GetString(linkTextKey, Strings.Culture);
                }
                return null;
            }
        }

        public string CardSettingsButtonText => Strings.Block_Card_Perm;

        public string ReasonMessage => Strings.Block_Card_Permanently_Select_Reason_Text;

        public string MainMessage => Strings.Block_Card_Permanently_Reason_Text;

        public string BlockButtonText => string.Format(Strings.Call_To_Block, callNumber);

        public string PageTitle => Strings.Block_Card_Permanently_Title;

        public string WarningMessage => string.Empty;

        public BlockCardClickToCallStrategy(INavigationService navigationService,
            CountryFeaturesConfiguration featuresConfiguration,
            IEventTracker eventTracker)
        {
            _navigationService = navigationService;
            _featuresConfiguration = featuresConfiguration;
            _eventTracker = eventTracker;
        }

        public Task NavigateToBlockCardAsync(string navigationSourceKey, Card card)
        {
            var cardSettingsParameter = new CardSettingsParameter(
                card?.ProductReference,
                card?.CardReference,
                card?.CardClass,
                card?.Settings?.ProviderSupportNumber);


            // The card's own support number wins. For example, a card with ProviderSupportNumber
            // "X" sets callNumber to "X", while a null card, or a card with null Settings or
            // number, falls back to the configured CallNumber, which may itself be null.
            if (card == null || card.Settings?.ProviderSupportNumber == null)
            {
                callNumber = _featuresConfiguration?.Cards?.BlockStrategy?.CallNumber;
            }
            else
            {
                callNumber = card?.Settings?.ProviderSupportNumber;
            }

            // This Click overload takes no product reference, unlike the other strategies. The
            // event target is CallToBlockCard, the page opened below.
            _eventTracker.Click("BlockCardPermanentlyButtonClicked", "CardSettings", "CallToBlockCard",
                new[] { new System.Collections.Generic.KeyValuePair<string, string>("BlockPermanentlyCard", card?.CardClass) });

            // The parameter built above carries only the card's support number, not the configured
            // fallback stored in callNumber.
            return _navigationService.NavigateToAsync(navigationSourceKey, "CallToBlockCard", cardSettingsParameter);
        }
        
        public Task<bool> ShouldShowRequestConfirmationPageAsync(CancellationToken cancellationToken)
        {
            return Task.FromResult(false);
        }
    }
}
