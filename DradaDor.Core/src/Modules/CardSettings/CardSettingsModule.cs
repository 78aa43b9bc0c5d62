/*
 * Registers the card settings view models with the dependency container and wires the card
 * settings screens into the navigation graph. RegisterViewModels and UpdateNavigationGraph are
 * separate ModuleBase overrides. The second creates nodes under the "Core" prefix, looks up nodes
 * it does not create (CardDetails, CardsList, HomePage, PendingActivation) and joins them with
 * one-way links whose NavigationLink value picks the transition kind. CardSettings is the hub:
 * most flows start from it and lead back to it by closing a page or cancelling a modal.
 * CardSettingsParameter is the read-only payload naming the card the settings screen shows, with
 * overloads that fill different subsets of its properties.
 */
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Helpers;
using DradaDor.Base.Modules;
using DradaDor.Base.Services;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.CardSettings.ActivateCard;
using DradaDor.Core.Modules.CardSettings.BlockPermanently;
using DradaDor.Core.Modules.CardSettings.BlockPermanently.DeliveryDetails;
using DradaDor.Core.Modules.CardSettings.BlockPermanently.ReplacementFeeDetails;
using DradaDor.Core.Modules.CardSettings.ChangePin;
using DradaDor.Core.Modules.CardSettings.Materialization;
using DradaDor.Core.Modules.CardSettings.RevealPin;
using DradaDor.Core.Modules.CardSettings.DeletePaymentCard;
using DradaDor.Core.Modules.CardSettings.ReplaceCard;
using DradaDor.Core.Modules.CardSettings.CardUsageInformation;
using DradaDor.Core.Modules.CardsList;
using DradaDor.Core.Modules.CountrySelection;
using DradaDor.Core.Modules.MainPage;
using DradaDor.Core.Modules.CardSettings.RemoveCard;
using DradaDor.Core.Modules.CardSettings.RevealCardInfo;
using DradaDor.Core.Services.Payment;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.CardSettings
{
    /// <summary>
    /// Holds no state of its own; both overrides work only on the container or navigation service
    /// passed to them.
    /// </summary>
    public class CardSettingsModule : ModuleBase
    {
        public override void RegisterViewModels(IContainer container)
        {
            container.RegisterScope<CardSettingsViewModel>();
            // Written with its BlockPermanently namespace prefix, the only qualified name in this
            // list, so the type from that namespace is the one registered.
            container.RegisterScope<BlockPermanently.CallToBlockCardViewModel>();
            container.RegisterScope<DeliveryDetailsViewModel>();
            container.RegisterScope<BlockPermanentlyViewModel>();
            container.RegisterScope<BlockingReasonModalViewModel>();
            container.RegisterScope<RevealPinViewModel>();
            container.RegisterScope<ChangePinViewModel>();
            container.RegisterScope<ChangePinWebViewModel>();
            container.RegisterScope<ReplaceCardViewModel>();
            // The override makes IPaymentFacade resolve against the EPay (Veltalix Pay) variant for
            // this view model only.
            container.RegisterScope<DeletePaymentCardViewModel>(
                overrideParams:(typeof(IPaymentFacade), ContactLessPayment.EPay)
                );
            // Takes the same EPay key as DeletePaymentCardViewModel, so the delete screen and its
            // progress screen resolve IPaymentFacade the same way.
            container.RegisterScope<DeletePaymentCardProgressViewModel>(
                overrideParams: (typeof(IPaymentFacade), ContactLessPayment.EPay)
                );
            container.RegisterScope<RemoveCardViewModel>();
            container.RegisterScope<ActivateCardWebViewModel>();
            container.RegisterScope<NoActivationCodeViewModel>();
            // This view model is scoped with GPayAndroid as its IPaymentFacade key, while the two
            // DeletePaymentCard view models above use EPay, so each flow resolves its own
            // payment facade.
            container.RegisterScope<DeleteCardFromGPayViewModel>(overrideParams: (typeof(IPaymentFacade), ContactLessPayment.GPayAndroid));
            container.RegisterScope<ReplacementFeeViewModel>();
            container.RegisterScope<ReplacementFeeTermsAndConditionsViewModel>();
            // The only registration made through RegisterScopeIfNeeded rather than RegisterScope;
            // the view model comes from the CountrySelection namespace, not from CardSettings.
            container.RegisterScopeIfNeeded<CountrySelectionViewModel>();
            container.RegisterScope<RevealCardInfoViewModel>();
            container.RegisterScope<MaterializationWebViewModel>();
            container.RegisterScope<MaterializationTypeConfirmationViewModel>();
            container.RegisterScope<MaterializationSuccessViewModel>();
            container.RegisterScope<ReplaceCardWebViewModel>();
            container.RegisterScope<CardUsageInformationWebViewModel>();
        }

        /// <summary>
        /// countryFeaturesConfiguration is accepted but never read, so the graph built here is the
        /// same for every country. Most screens are wired as a pair of links: a transition out of
        /// CardSettings and a matching CloseCurrentPage or CancelCurrentModal link back.
        /// </summary>
        public override void UpdateNavigationGraph(INavigationService navigationService, CountryFeaturesConfiguration countryFeaturesConfiguration = null)
        {
            // CardDetails is looked up, not created, so this method depends on that node having
            // been added to the graph before it runs.
            var cardSettingsNavigationNode = navigationService.CreateAndAddNavigationNode("Core", "CardSettings");
            var cardDetailsNavigationNode = navigationService.GetNavigationNode("CardDetails");
            navigationService.AddOneWayLink(cardDetailsNavigationNode, cardSettingsNavigationNode, NavigationLink.MoveForward);

            //FROM CardSettings TO BlockCardDelivery
            var deliveryDetailsNavigationNode = navigationService.CreateAndAddNavigationNode("Core", "DeliveryDetails");
            // DeliveryDetails is pushed as a page, so its return link closes that page rather than
            // cancelling a modal.
            navigationService.AddOneWayLink(cardSettingsNavigationNode, deliveryDetailsNavigationNode, NavigationLink.MoveForward);
            navigationService.AddOneWayLink(deliveryDetailsNavigationNode, cardSettingsNavigationNode, NavigationLink.CloseCurrentPage);
            // CreateOrGetNavigationNode is used here and for CountryPrefixSelection, unlike the
            // other nodes this module adds, so a node of that name already in the graph is reused
            // instead of being created twice.
            var searchAutocompletePredictionsNavigationNode = navigationService.CreateOrGetNavigationNode("Core", "SearchAutocompletePredictions");
            navigationService.AddOneWayLink(deliveryDetailsNavigationNode, searchAutocompletePredictionsNavigationNode, NavigationLink.PresentModal);
            navigationService.AddOneWayLink(searchAutocompletePredictionsNavigationNode, deliveryDetailsNavigationNode, NavigationLink.CancelCurrentModal);

            //FROM MaterializationSuccess TO CardSettings
            var materializationSuccessNavigationNode = navigationService.CreateAndAddNavigationNode("Core", "MaterializationSuccess");
            // The success screen has a single exit, back to CardSettings; it is reached from
            // BlockPermanently and from MaterializationTypeConfirmation.
            navigationService.AddOneWayLink(materializationSuccessNavigationNode, cardSettingsNavigationNode, NavigationLink.CloseCurrentPage);

            //FROM CardSettings BlockCardNow TO BlockPermanently
            var blockPermanentlyNavigationNode = navigationService.CreateAndAddNavigationNode("Core", "BlockPermanently");
            navigationService.AddOneWayLink(cardSettingsNavigationNode, blockPermanentlyNavigationNode, NavigationLink.MoveForward);
            // BlockPermanently has three entries: CardSettings, DeliveryDetails and
            // MaterializationTypeConfirmation. A replacement, for example, can run CardSettings,
            // ReplacementFee, ReplacementFeeTermsAndConditions, DeliveryDetails, BlockPermanently,
            // MaterializationSuccess and then back to CardSettings.
            navigationService.AddOneWayLink(deliveryDetailsNavigationNode, blockPermanentlyNavigationNode, NavigationLink.MoveForward);

            //FROM BlockPermanently TO CardSettings
            navigationService.AddOneWayLink(blockPermanentlyNavigationNode, cardSettingsNavigationNode, NavigationLink.CloseCurrentPage);

            //FROM BlockPermanently TO MaterializationSuccess
            navigationService.AddOneWayLink(blockPermanentlyNavigationNode, materializationSuccessNavigationNode, NavigationLink.MoveForward);

            //FROM BlockPermanently TO BlockingReasonModalViewModel
            var blockingReasonModalNavigationNode = navigationService.CreateAndAddNavigationNode("Core", "BlockingReasonModal");
            // BlockingReasonModal is a modal over BlockPermanently, and its cancel link returns
            // there rather than to CardSettings.
            navigationService.AddOneWayLink(blockPermanentlyNavigationNode, blockingReasonModalNavigationNode, NavigationLink.PresentModal);

            //FROM BlockingReasonModalViewModel TO BlockPermanently
            navigationService.AddOneWayLink(blockingReasonModalNavigationNode, blockPermanentlyNavigationNode, NavigationLink.CancelCurrentModal);

            //FROM CardSettings TO CallToBlockCard
            var callToBlockCard = navigationService.CreateAndAddNavigationNode("Core", "CallToBlockCard");
            // Modal pair: PresentModal out and CancelCurrentModal back, the pattern reused for
            // ChangePin, ReplaceCard, ReplaceCardWebView and CardUsageInformationWeb.
            navigationService.AddOneWayLink(cardSettingsNavigationNode, callToBlockCard, NavigationLink.PresentModal);
            navigationService.AddOneWayLink(callToBlockCard, cardSettingsNavigationNode, NavigationLink.CancelCurrentModal);

            //FROM CardSettings TO RevealPin
            var revealPinNavigationNode = navigationService.CreateAndAddNavigationNode("Core", "RevealPin");
            // Only the forward link is declared for RevealPin. No link back to CardSettings is
            // added in this method, and the same holds for ChangePinWebView, ActivateCardWebView,
            // NoActivationCode, RevealCardInfo and MaterializationWeb.
            navigationService.AddOneWayLink(cardSettingsNavigationNode, revealPinNavigationNode, NavigationLink.PresentModal);

            //FROM CardSettings TO ChangePin
            var changePinNavigationNode = navigationService.CreateAndAddNavigationNode("Core", "ChangePin");
            navigationService.AddOneWayLink(cardSettingsNavigationNode, changePinNavigationNode, NavigationLink.PresentModal);
            navigationService.AddOneWayLink(changePinNavigationNode, cardSettingsNavigationNode, NavigationLink.CancelCurrentModal);

            //FROM CardSettings TO ChangePinWebView
            var changePinWebViewNavigationNode = navigationService.CreateAndAddNavigationNode("Core", "ChangePinWebView");
            navigationService.AddOneWayLink(cardSettingsNavigationNode, changePinWebViewNavigationNode, NavigationLink.PresentModal);

            //FROM CardSettings TO ReplaceCard
            var replaceCardNavigationNode = navigationService.CreateAndAddNavigationNode("Core", "ReplaceCard");
            navigationService.AddOneWayLink(cardSettingsNavigationNode, replaceCardNavigationNode, NavigationLink.PresentModal);
            navigationService.AddOneWayLink(replaceCardNavigationNode, cardSettingsNavigationNode, NavigationLink.CancelCurrentModal);

            //FROM CardSettings TO DeletePaymentCard
            var deletePaymentCardNavigationNode = navigationService.CreateAndAddNavigationNode("Core", "DeletePaymentCard");
            // Delete flows open over CardSettings as a modal (RestartInForwardDirection) and
            // dismiss back to it when they end (DismissDialogAsync to CardSettingsViewModel).
            navigationService.AddOneWayLink(cardSettingsNavigationNode, deletePaymentCardNavigationNode, NavigationLink.RestartInForwardDirection);

            //FROM DeletePaymentCard TO DeletePaymentCardProgress
            var deletePaymentCardProgressNavigationNode = navigationService.CreateAndAddNavigationNode("Core", "DeletePaymentCardProgress");
            // The progress step follows DeletePaymentCard with RestartInBackwards, while entry
            // into DeletePaymentCard uses RestartInForwardDirection.
            navigationService.AddOneWayLink(deletePaymentCardNavigationNode, deletePaymentCardProgressNavigationNode, NavigationLink.RestartInBackwards);
            
            //FROM CardSettings TO DeletePaymentCardGPay
            var deleteCardFromGPayNavigationNode = navigationService.CreateAndAddNavigationNode("Core", "DeleteCardFromGPay");
            // The GPay delete flow is its own node, entered the same way as DeletePaymentCard, but
            // no progress node is linked after it here.
            navigationService.AddOneWayLink(cardSettingsNavigationNode, deleteCardFromGPayNavigationNode, NavigationLink.RestartInForwardDirection);
            
            //FROM CardSetting TO RemoveConfirmCard
            var removeCardNavigationNode = navigationService.CreateAndAddNavigationNode("Core", "RemoveCard");
            // CardsList and HomePage are looked up rather than created; cardsListNavigationNode is
            // also reused below for the CardsList to CardSettings link.
            var cardsListNavigationNode = navigationService.GetNavigationNode("CardsList");
            var homePageNavigationNode = navigationService.GetNavigationNode("HomePage");
            navigationService.AddOneWayLink(cardSettingsNavigationNode, removeCardNavigationNode, NavigationLink.PresentModal);
            // Both exits from RemoveCard use GoToMainPageTab through the MainPage presenter keyed
            // under Core. The TabPresenterNodeParameter picks the tab: Cards for the CardsList
            // target and HomePage for the HomePage target. RemoveCard has no link back to
            // CardSettings.
            navigationService.AddOneWayLink(removeCardNavigationNode, cardsListNavigationNode, NavigationLink.GoToMainPageTab, new TabPresenterNodeParameter(MainPageTab.Cards), "MainPage".ToPresenterKey("Core"));
            navigationService.AddOneWayLink(removeCardNavigationNode, homePageNavigationNode, NavigationLink.GoToMainPageTab, new TabPresenterNodeParameter(MainPageTab.HomePage), "MainPage".ToPresenterKey("Core"));

            //FROM CardSettings TO ActivateCardWebView
            var activateCardWebViewNodde = navigationService.CreateAndAddNavigationNode("Core", "ActivateCardWebView");
            navigationService.AddOneWayLink(cardSettingsNavigationNode, activateCardWebViewNodde, NavigationLink.PresentModal);

            //FROM CardsList TO CardSettings
            navigationService.AddOneWayLink(cardsListNavigationNode, cardSettingsNavigationNode, NavigationLink.MoveForward);

            //FROM CardSettings TO NoActivationCode
            var noActivationCodeNavigationNode = navigationService.CreateAndAddNavigationNode("Core", "NoActivationCode");
            navigationService.AddOneWayLink(cardSettingsNavigationNode, noActivationCodeNavigationNode, NavigationLink.PresentModal);

            //FROM PendingActivation TO CardSettings
            var pendingActivationNavigation = navigationService.GetNavigationNode("PendingActivation");
            // PendingActivation enters CardSettings with RestartInBackwards instead of
            // MoveForward.
            navigationService.AddOneWayLink(pendingActivationNavigation, cardSettingsNavigationNode, NavigationLink.RestartInBackwards);

            //FROM CardSettings TO ReplacementFee

            var replacementFeeNavigationNode = navigationService.CreateAndAddNavigationNode("Core", "ReplacementFee");
            // Entered with MoveForward and left with CancelCurrentModal, the same combination
            // MaterializationTypeConfirmation uses below.
            navigationService.AddOneWayLink(cardSettingsNavigationNode, replacementFeeNavigationNode, NavigationLink.MoveForward);
            navigationService.AddOneWayLink(replacementFeeNavigationNode, cardSettingsNavigationNode, NavigationLink.CancelCurrentModal);

            //FROM ReplacementFee TO ReplacementFeeTermsAndConditions

            var replacementFeeTermsAndConditionsNavigationNode = navigationService.CreateAndAddNavigationNode("Core", "ReplacementFeeTermsAndConditions");
            // Terms and conditions can continue into DeliveryDetails or cancel straight back to
            // CardSettings.
            navigationService.AddOneWayLink(replacementFeeNavigationNode, replacementFeeTermsAndConditionsNavigationNode, NavigationLink.MoveForward);
            // DeliveryDetails is shared by the replacement, block and materialization paths, so
            // any change to its links affects all three.
            navigationService.AddOneWayLink(replacementFeeTermsAndConditionsNavigationNode, deliveryDetailsNavigationNode, NavigationLink.MoveForward);
            navigationService.AddOneWayLink(replacementFeeTermsAndConditionsNavigationNode, cardSettingsNavigationNode, NavigationLink.CancelCurrentModal);

            //FROM DeliveryDetails to CountryPrefixSelection
            var countrySelectionNavigationNode = navigationService.CreateOrGetNavigationNode("Core", "CountryPrefixSelection");
            // DeliveryDetails thus opens two modals, SearchAutocompletePredictions and
            // CountryPrefixSelection, each cancelling back to it.
            navigationService.AddOneWayLink(deliveryDetailsNavigationNode, countrySelectionNavigationNode, NavigationLink.PresentModal);
            navigationService.AddOneWayLink(countrySelectionNavigationNode, deliveryDetailsNavigationNode, NavigationLink.CancelCurrentModal);

            //FROM CardSettings TO RevealCardInfo
            var revealCardInfoNavigationNode = navigationService.CreateAndAddNavigationNode("Core", "RevealCardInfo");
            navigationService.AddOneWayLink(cardSettingsNavigationNode, revealCardInfoNavigationNode, NavigationLink.PresentModal);

            // FROM CardSettings TO MaterializationWeb
            var materializationWebNavigationNode = navigationService.CreateAndAddNavigationNode("Core", "MaterializationWeb");
            navigationService.AddOneWayLink(cardSettingsNavigationNode, materializationWebNavigationNode, NavigationLink.PresentModal);

            // FROM CardSettings TO MaterializationTypeConfirmation
            var materializationTypeConfirmationNavigationNode = navigationService.CreateAndAddNavigationNode("Core", "MaterializationTypeConfirmation");
            // MaterializationTypeConfirmation branches three ways below: to DeliveryDetails,
            // straight to MaterializationSuccess, or to BlockPermanently, plus its cancel link
            // back.
            navigationService.AddOneWayLink(cardSettingsNavigationNode, materializationTypeConfirmationNavigationNode, NavigationLink.MoveForward);

            // FROM MaterializationTypeConfirmation BACK TO  CardSettings
            navigationService.AddOneWayLink(materializationTypeConfirmationNavigationNode, cardSettingsNavigationNode, NavigationLink.CancelCurrentModal);

            //FROM MaterializationTypeConfirmation TO Address
            navigationService.AddOneWayLink(materializationTypeConfirmationNavigationNode, deliveryDetailsNavigationNode, NavigationLink.MoveForward);

            //FROM MaterializationTypeConfirmation TO MaterializationSuccess
            navigationService.AddOneWayLink(materializationTypeConfirmationNavigationNode, materializationSuccessNavigationNode, NavigationLink.MoveForward);

            //FROM MaterializationTypeConfirmation To Block permanently
            navigationService.AddOneWayLink(materializationTypeConfirmationNavigationNode, blockPermanentlyNavigationNode, NavigationLink.MoveForward);

            //FROM CardSettings TO ReplaceCardWebView
            var replaceCardWebViewNavigationNode = navigationService.CreateAndAddNavigationNode("Core", "ReplaceCardWebView");
            // Web view opened as a modal over CardSettings, with a matching cancel link back.
            navigationService.AddOneWayLink(cardSettingsNavigationNode, replaceCardWebViewNavigationNode, NavigationLink.PresentModal);

            //FROM ReplaceCardWebViewModel TO CardSettings
            navigationService.AddOneWayLink(replaceCardWebViewNavigationNode, cardSettingsNavigationNode, NavigationLink.CancelCurrentModal);

            //FROM CardSettings TO CardUsageInformationWeb
            var cardUsageInformationWebNavigationNode = navigationService.CreateAndAddNavigationNode("Core", "CardUsageInformationWeb");
            navigationService.AddOneWayLink(cardSettingsNavigationNode, cardUsageInformationWebNavigationNode, NavigationLink.PresentModal);

            //FROM CardUsageInformationWeb TO CardSettings
            navigationService.AddOneWayLink(cardUsageInformationWebNavigationNode, cardSettingsNavigationNode, NavigationLink.CancelCurrentModal);
        }
    }

    /// <summary>
    /// Every property is get-only and set only in a constructor; a property a constructor does not
    /// assign keeps its default of null, false or 0.
    /// </summary>
    public class CardSettingsParameter
    {
        /// <summary>
        /// Filled from cardReference, which is the second parameter in every string overload, after
        /// productReference.
        /// </summary>
        public string CardRef { get; }
        public string CardClass { get; }
        public string ProductReference { get; }
        /// <summary>
        /// Set only by the first constructor and the Card overload that chains into it. The other
        /// two overloads leave it at 0, not -1.
        /// </summary>
        public int CardPositionInList { get; }
        public string CardProviderSupportNumber { get; }

        /// <summary>
        /// Three string arguments bind here, with position -1. Four strings bind to the last
        /// overload instead, since the fourth parameter here is int. For example, (p, c, k, s)
        /// gives position 0 and support number s, while (p, c, k, -1, s) gives position -1 and the
        /// same number. cardClass defaults to an empty string here, but the Card overload passes
        /// null when the card or its class is null.
        /// </summary>
        public CardSettingsParameter(string productReference, string cardReference, string cardClass = "", int cardPositionInList = -1, string cardProviderSupportNumber = null)
        {
            CardRef = cardReference;
            CardClass = cardClass;
            CardPositionInList = cardPositionInList;
            CardProviderSupportNumber = cardProviderSupportNumber;
            ProductReference = productReference;
        }

        /// <summary>
        /// Whether the card's form factor is being switched (virtual to plastic or back).
        /// </summary>
        public bool FormFactorSwitchedInformation { get; }

        /// <summary>
        /// Set only by the overload that also takes formFactorSwitchedInformation; null for every
        /// other constructor.
        /// </summary>
        public string DeliveryMethod { get; }

        /// <summary>
        /// Used where the form-factor switch and delivery method are known. It leaves
        /// CardProviderSupportNumber null and CardPositionInList at 0.
        /// </summary>
        public CardSettingsParameter(string productReference, string cardReference, string cardClass, bool formFactorSwitchedInformation, string deliveryMethod)
        {
            CardRef = cardReference;
            CardClass = cardClass;
            ProductReference = productReference;
            FormFactorSwitchedInformation = formFactorSwitchedInformation;
            DeliveryMethod = deliveryMethod;
        }

        /// <summary>
        /// Takes the references and support number of the card, with no list position (-1).
        /// </summary>
        public CardSettingsParameter(DradaDor.Models.Card card)
            : this(card?.ProductReference, card?.CardReference, card?.CardClass, -1, card?.Settings?.ProviderSupportNumber)
        {
        }

        /// <summary>
        /// Like the first constructor without a list position, which stays 0, and with cardClass
        /// required rather than defaulted.
        /// </summary>
        public CardSettingsParameter(string productReference, string cardReference, string cardClass, string cardProviderSupportNumber)
        {
            CardRef = cardReference;
            CardClass = cardClass;
            CardProviderSupportNumber = cardProviderSupportNumber;
            ProductReference = productReference;
        }
    }
}
