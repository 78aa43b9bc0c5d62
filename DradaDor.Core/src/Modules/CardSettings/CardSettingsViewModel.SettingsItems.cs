using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Base.CellViewModels;
using DradaDor.Core.Modules.CardSettings.Status;
using DradaDor.Core.Services.Payment;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.CardSettings
{
    /// <summary>
    /// Builds the regular settings cells of one section: each configured setting type gives its
    /// cell only when the card's own flags allow it.
    /// </summary>
    public partial class CardSettingsViewModel
    {
        private async Task ProcessSettingsItems(IList<Settings> settings, Card card, List<CellViewModelBase> cellViewModels, CancellationToken cancellationToken)
        {
            var cardSettings = card?.Settings;

            if (settings == null || cardSettings == null)
            {
                return;
            }

            _isCardBlockedPermanently = IsBlockedPermanently(card.Status);

            foreach (var setting in settings)
            {
                cancellationToken.ThrowIfCancellationRequested();

                switch (setting?.Type)
                {
                    case CardSettingsType.Notifications:
                    case CardSettingsType.CardNotification:
                        if (cardSettings.NotificationFieldDisplayed)
                        {
                            cellViewModels.Add(new SwitchCellViewModel(Strings.Notifications, ErrorHandler,
                                OnNotificationCellClickedAsync, DefaultCanExecuteAsync,
                                OnNotificationSwitchToggledAsync, DefaultCanExecuteSecondaryInteractionAsync,
                                null, cardSettings.NotificationsEnabled));
                        }
                        break;
                    case CardSettingsType.BlockCardTemporarily:
                        if (cardSettings.BlockCardTemporarilyDisplayed)
                        {
                            // Toggled means blocked; a card blocked for good can no longer be
                            // unblocked here.
                            var isBlocked = cardSettings.BlockedTemporarily;
                            cellViewModels.Add(new SwitchCellViewModel(GetBlockCardTemporarilyLabel(isBlocked), ErrorHandler,
                                OnBlockCardTemporarilyCellClickedAsync, DefaultCanExecuteAsync,
                                OnBlockCardTemporarilySwitchToggledAsync, DefaultCanExecuteSecondaryInteractionAsync,
                                GetBlockCardTemporarilyDescription(isBlocked), isBlocked, !_isCardBlockedPermanently));
                        }
                        break;
                    case CardSettingsType.BlockCardPermanently:
                        if (cardSettings.BlockPermanentlyDisplayed)
                        {
                            cellViewModels.Add(new SimpleCellViewModel(GetBlockCardPermanentlyLabel(_isCardBlockedPermanently), ErrorHandler,
                                OnBlockCardPermanentlyClickedAsync, CanExecuteBlockCardPermanentlyAsync,
                                !_isCardBlockedPermanently, _isCardBlockedPermanently));
                        }
                        break;
                    case CardSettingsType.RevealPin:
                        if (cardSettings.RevealPinDisplayed)
                        {
                            cellViewModels.Add(new SimpleCellViewModel(Strings.Reveal_PIN, ErrorHandler, NavigateToRevealPinAsync, DefaultCanExecuteAsync));
                        }
                        break;
                    case CardSettingsType.ChangePin:
                        if (cardSettings.ChangePinDisplayed)
                        {
                            cellViewModels.Add(new SimpleCellViewModel(Strings.Change_PIN, ErrorHandler,
                                setting.WebFlow ? NavigateToChangePinWebAsync : NavigateToChangePinAsync, DefaultCanExecuteAsync));
                        }
                        break;
                    case CardSettingsType.CardReveal:
                        if (cardSettings.CardRevealDisplayed)
                        {
                            cellViewModels.Add(new SimpleCellViewModel(Strings.View_Card_Info_Title, ErrorHandler, NavigateToCardRevealInfoAsync, DefaultCanExecuteAsync));
                        }
                        break;
                    case CardSettingsType.ActivateCard:
                    case CardSettingsType.BindAndActivateWithoutCardReader:
                        if (cardSettings.CanBeActivated)
                        {
                            await AddActivationCellsAsync(cardSettings, cellViewModels, cancellationToken);
                        }
                        break;
                    case CardSettingsType.NoActivationCode:
                        if (cardSettings.CanBeActivated)
                        {
                            cellViewModels.Add(new SimpleCellViewModel(Strings.Dont_Have_Activation_Code_Title, ErrorHandler, NavigateToNoActivationCodeAsync, DefaultCanExecuteAsync));
                        }
                        break;
                    case CardSettingsType.AskForCardReplacement:
                    case CardSettingsType.OptNoReload:
                        if (cardSettings.RenewCardFieldDisplayed)
                        {
                            cellViewModels.Add(new SimpleCellViewModel(Strings.Card_Replacement, ErrorHandler,
                                setting.WebFlow ? NavigateToReplaceCardWebViewAsync : NavigateToAskForCardReplacementAsync, DefaultCanExecuteAsync,
                                cardSettings.RenewCardFieldEnabled));
                        }
                        break;
                    case CardSettingsType.AskForPlasticCard:
                    case CardSettingsType.Materialization:
                        if (cardSettings.CanBeMaterialized)
                        {
                            cellViewModels.Add(new SimpleCellViewModel(Strings.Ask_For_Plastic_Card, ErrorHandler, OnMaterializationClickedAsync, DefaultCanExecuteAsync));
                        }
                        break;
                    case CardSettingsType.CardUsageInformation:
                        if (cardSettings.CardUsageInformationDisplayed)
                        {
                            cellViewModels.Add(new SimpleCellViewModel(Strings.Card_Usage_Information, ErrorHandler, NavigateToCardUsageInformationAsync, DefaultCanExecuteAsync));
                        }
                        break;
                    case CardSettingsType.PaymentCardStatus:
                    case CardSettingsType.DeletePaymentCard:
                        await AddWalletCardCellAsync(setting.Type, card, cellViewModels, cancellationToken);
                        break;
                    case CardSettingsType.RemoveCard:
                    case CardSettingsType.DeleteCard:
                        if (cardSettings.CanBeDeleted)
                        {
                            cellViewModels.Add(new ButtonCellViewModel(Strings.Remove_Card, ErrorHandler, RemoveCardAsync, DefaultCanExecuteAsync));
                        }
                        break;
                    // The default payment card cells come from the wallet, before these cells.
                    default:
                        break;
                }
            }
        }

        private async Task AddActivationCellsAsync(DradaDor.Models.CardSettings cardSettings, List<CellViewModelBase> cellViewModels, CancellationToken cancellationToken)
        {
            var activateCardStrategy = await _activateCardFactory.GetAsync(cardSettings.ActivationType, cancellationToken);

            if (activateCardStrategy == null)
            {
                return;
            }

            if (activateCardStrategy.DisplayActivateCardOption)
            {
                cellViewModels.Add(new SimpleCellViewModel(activateCardStrategy.ActivateCardLabelText ?? Strings.Activate_Card, ErrorHandler, NavigateToActivateCardAsync, DefaultCanExecuteAsync));
            }

            if (activateCardStrategy.DisplayNoActivationCodeOption)
            {
                cellViewModels.Add(new SimpleCellViewModel(Strings.Dont_Have_Activation_Code_Title, ErrorHandler, NavigateToNoActivationCodeAsync, DefaultCanExecuteAsync));
            }
        }

        /// <summary>
        /// The status and delete cells concern the card's token in the country's contactless
        /// wallet, and show only while the card is in it.
        /// </summary>
        private async Task AddWalletCardCellAsync(CardSettingsType settingType, Card card, List<CellViewModelBase> cellViewModels, CancellationToken cancellationToken)
        {
            var contactlessPaymentConfiguration = await _countryConfigurationProvider.GetContactlessPaymentConfigurationAsync(cancellationToken);

            if (contactlessPaymentConfiguration == null)
            {
                return;
            }

            var wallet = await _paymentManager.GetPaymentProviderAsync(contactlessPaymentConfiguration.Provider, cancellationToken);

            if (wallet == null)
            {
                return;
            }

            var digitalCardStatus = await wallet.GetDigitalCardStatusAsync(card, cancellationToken);

            if (!IsInWallet(digitalCardStatus))
            {
                return;
            }

            var isGooglePay = contactlessPaymentConfiguration.Provider == ContactLessPayment.GooglePay;

            if (settingType == CardSettingsType.PaymentCardStatus)
            {
                cellViewModels.Add(new StatusCellViewModel(isGooglePay ? Strings.Google_Pay_Settings_Title : Strings.Veltalix_Pay,
                    digitalCardStatus, digitalCardStatus.TranslateDigitalCardStatus()));
            }
            else
            {
                cellViewModels.Add(new ButtonCellViewModel(Strings.Delete_Card_Epay_Title, ErrorHandler,
                    isGooglePay ? DeleteGooglePayPaymentCardAsync : DeleteVeltalixPayPaymentCardAsync, DefaultCanExecuteAsync));
            }
        }

        private static bool IsInWallet(DigitalCardStatus digitalCardStatus)
        {
            return digitalCardStatus is not (DigitalCardStatus.NotDigitized or DigitalCardStatus.NotDigitised
                or DigitalCardStatus.CardNotRecognized or DigitalCardStatus.DigitalCardRemoved or DigitalCardStatus.Deleted
                or DigitalCardStatus.None or DigitalCardStatus.NotSet or DigitalCardStatus.Unknown);
        }

        /// <summary>
        /// Lost, stolen, damaged and blacklisted cards are blocked for good; a Blocked card is
        /// blocked temporarily (the BlockedTemporarily flag of the card settings) and can be unblocked.
        /// </summary>
        private static bool IsBlockedPermanently(CardStatus status)
        {
            return status is CardStatus.Lost or CardStatus.Stolen or CardStatus.Damaged or CardStatus.Blacklisted;
        }
    }
}
