/*
 * Registers the card detail view model with the container and wires the card details screen into
 * the navigation graph. It creates the card details node, looks up the existing card list and
 * affiliates nodes, and adds one-way links between them.
 */
namespace DradaDor.Core.Modules.CardDetail
{
    using DradaDor.Base.Bootstrap;
    using DradaDor.Base.Helpers;
    using DradaDor.Base.Modules;
    using DradaDor.Base.ViewServices.Navigation;
    using DradaDor.Models.Configuration;
    using DradaDor.Models.Enums;

    /// <summary>
    /// Represents the <see cref="CardDetailModule"/> class.
    /// </summary>
    public class CardDetailModule : ModuleBase
    {
        /// <inheritdoc />
        public override void RegisterViewModels(IContainer container)
        {
            container.RegisterScope<CardDetailViewModel>();
        }

        /// <inheritdoc/>
        public override void UpdateNavigationGraph(
            INavigationService navigationService, CountryFeaturesConfiguration countryFeaturesConfiguration = default)
        {
            // Only card details is created here. CardsList and Affiliates are looked up, not
            // created.
            var cardDetail = navigationService.CreateAndAddNavigationNode("Core", "CardDetails");
            var cardList = navigationService.GetNavigationNode("CardsList");
            var affiliates = navigationService.GetNavigationNode("Affiliates");

            navigationService.AddOneWayLink(cardList, cardDetail, NavigationLink.Push);
            // Going from card details to affiliates switches to the Places tab of the main page
            // presenter and pushes there, rather than pushing on the current stack.
            navigationService.AddOneWayLink(
                cardDetail,
                affiliates,
                NavigationLink.SwitchTabAndPush,
                new TabPresenterNodeParameter(MainPageTab.Places),
                "MainPage".ToPresenterKey("Core"));
            // Going back from card details pops to the card list.
            navigationService.AddOneWayLink(cardDetail, cardList, NavigationLink.Pop);
        }
    }
}
