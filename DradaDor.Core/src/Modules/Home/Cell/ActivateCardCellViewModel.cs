/*
 * Drives the home-page cell that invites the user to activate a card. SetDataAsync, given a Card,
 * resolves an activation strategy from the card's activation type, picks the cell colour and
 * builds the title and button label. The navigation command later hands the card's references to
 * that same strategy. Until SetDataAsync has resolved a strategy, or after Cleanup clears it, the
 * command does nothing, so a recycled cell must be set again before use.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.ActivateCard;
using DradaDor.Core.Services.Cards;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.Home.Cell
{
    /// <summary>
    /// Provides a cell view model for the card activation prompt
    /// </summary>
    public class ActivateCardCellViewModel : CellViewModelBase<Card>
    {
        /// <summary>
        /// Fallback colour used when the card design has no colour or one that fails IsValidColor;
        /// Cleanup restores it.
        /// </summary>
        private const string DefaultCardColor = "#91D1F6";
        private readonly IActivateCardFactory _activateCardFactory;
        private readonly IEventTracker _eventTracker;
        private IActivateCardStrategy _activateCardStrategy;

        private readonly ICardIdentifierService _cardIdentifierService;

        public override Enum CellType => HomeCellType.ActivateCard;

        public string ActivateTitle { get; set; }

        public string ActivateButtonText { get; private set; }
        public IAsyncCommand ActivateCardNavigationCommand { get; }

        public string CardColor { get; private set; } = DefaultCardColor;

        public ActivateCardCellViewModel(IActivateCardFactory activateCardFactory, IEventTracker eventTracker,  ICardIdentifierService cardIdentifierService)
        {
            _activateCardFactory = activateCardFactory;
            _eventTracker = eventTracker;
            _cardIdentifierService = cardIdentifierService;
            ActivateCardNavigationCommand = Command.Async(ExecuteActivateCardNavigationAsync);
        }

        private Task ExecuteActivateCardNavigationAsync()
        {
            // Returns a finished task instead of navigating when Data is not a Card or no strategy
            // was resolved, for example when the card had no Settings.
            if (!(Data is Card card) || _activateCardStrategy == null) return Task.CompletedTask;

            _eventTracker.Click("StartCardActivationFromEngagementPageClicked", "HomeMultiCards", "CardSettings", new List<KeyValuePair<string, string> >() { 
                new KeyValuePair<string, string>("ProductRef", card.ProductReference) });

            // Navigation is delegated to the strategy chosen in SetDataAsync; the support number
            // goes through as null when the card has no Settings.
            return _activateCardStrategy.NavigateToNextPageAsync("HomePage",
                                                                 card.ProductReference, 
                                                                 card.CardReference, 
                                                                 card.CardClass, 
                                                                 1,
                                                                 card.Settings?.ProviderSupportNumber);

        }

        public async override Task SetDataAsync(Card data, CancellationToken cancellationToken)
        {
            await base.SetDataAsync(data, cancellationToken);

            // With no Settings, the strategy, colour, title and button text keep whatever values
            // they already had.
            if (data?.Settings == null) return;

            _activateCardStrategy = await _activateCardFactory.GetAsync(data.Settings.ActivationType, cancellationToken);

            // Example: a design colour of #1A2B3C is kept, while #FFF or a missing colour falls
            // back to DefaultCardColor.
            CardColor = IsValidColor(data.Settings.CardDesignInfo?.Color) ? data.Settings.CardDesignInfo?.Color : DefaultCardColor;

            IList<CardIdentifiers> cardIdentifierList = await _cardIdentifierService.GetCardIdentifiersListAsync("HomePage", cancellationToken);
            SetActivateTitle(cardIdentifierList, data);
            // The label comes from the strategy, so it stays null when the factory returned no
            // strategy.
            ActivateButtonText = _activateCardStrategy?.ActivateCardLabelText;
        }

        public void SetActivateTitle(IList<CardIdentifiers> cardIdentifiers, Card data)
        {
            // CardsHelper picks the identifier shown in the title from the list fetched in
            // SetDataAsync, the masked PAN and the card reference.
            var cardIdentifier = CardsHelper.GetCardIdentifier(cardIdentifiers, data.MaskedPan, data.CardReference);
            ActivateTitle = string.Format(Strings.Activate_Card_Cell_Title, cardIdentifier);
        }

        private bool IsValidColor(string hexColor)
        {
            if (string.IsNullOrWhiteSpace(hexColor)) return false;

            // Accepts only a '#' followed by exactly six hex digits in either case; three-digit
            // and eight-digit forms are rejected.
            const string hexColorPattern = "^#([A-Fa-f0-9]{6})$";
            var regex = new Regex(hexColorPattern);

            return regex.IsMatch(hexColor);
        }

        public override void Cleanup()
        {
            base.Cleanup();
            _activateCardStrategy = default;
            CardColor = DefaultCardColor;
            ActivateButtonText = default;
        }
    }
}
