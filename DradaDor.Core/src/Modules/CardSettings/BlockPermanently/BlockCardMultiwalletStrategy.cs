/*
 * Provides the texts and navigation for the multiwallet permanent block flow. It matches the
 * in-app flow, with the same button, title, messages and BlockPermanently destination, except that
 * it shows a warning message. NavigateToBlockCardAsync records a click tagged with the card class,
 * then navigates with the card's product reference, card reference and class. Whether a request
 * confirmation page follows comes from the country features configuration passed in at
 * construction.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.CardSettings.BlockPermanently
{
    public class BlockCardMultiwalletStrategy : IBlockCardStrategy
    {
        private readonly INavigationService _navigationService;
        private readonly CountryFeaturesConfiguration _featuresConfiguration;
        private readonly IEventTracker _eventTracker;

        public string CardSettingsButtonText => Strings.Block_Card_Perm;

        public string CustomDescription => null;

        public string BlockButtonText => Strings.Block_Card_Permanently_Block_Button_Text;

        public string PageTitle => Strings.Block_Card_Permanently_Title;

        public string ReasonMessage => Strings.Block_Card_Permanently_Select_Reason_Text;

        public string MainMessage => Strings.Block_Card_Permanently_Reason_Text;

        /// <summary>
        /// The platform line break is passed as the format argument, so the localized template can
        /// place line breaks without storing a platform-specific newline.
        /// </summary>
        public string WarningMessage => string.Format(Strings.Block_Card_Permanently_Warning_Message, Environment.NewLine);

        public bool IsBlockReasonPrefilled => false;

        public BlockCardMultiwalletStrategy(INavigationService navigationService,
            CountryFeaturesConfiguration featuresConfiguration,
            IEventTracker eventTracker)
        {
            _navigationService = navigationService;
            _featuresConfiguration = featuresConfiguration;
            _eventTracker = eventTracker;
        }

        /// <summary>
        /// Card fields are read with ?., so a null card yields null event and parameter values
        /// rather than an exception here.
        /// </summary>
        public Task NavigateToBlockCardAsync(string navigationSourceKey, Card card)
        {
            _eventTracker.Click(card?.ProductReference, "BlockCardPermanentlyButtonClicked", "CardSettings", "BlockPermanently",
                new[] { new System.Collections.Generic.KeyValuePair<string, string>("BlockPermanentlyCard", card?.CardClass) });

            var cardSettingsParameter = new CardSettingsParameter(card?.ProductReference, card?.CardReference, card?.CardClass);
            return _navigationService.NavigateToAsync(navigationSourceKey, nameof(BlockPermanently), cardSettingsParameter);
        }
        
        public Task<bool> ShouldShowRequestConfirmationPageAsync(CancellationToken cancellationToken)
        {
            // Any null in configuration.Cards.BlockStrategy, or a null configuration, gives false.
            return Task.FromResult(_featuresConfiguration?.Cards?.BlockStrategy?.DisplayRequestConfirmation ?? false);
        }
    }
}
