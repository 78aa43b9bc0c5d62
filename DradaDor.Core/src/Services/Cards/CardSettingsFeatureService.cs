/*
 * Decides whether a card has at least one card-settings entry worth showing, by walking the
 * country feature configuration's card-settings sections and testing each configured setting type
 * against the card's own flags. Two dependencies come in through the constructor: the
 * configuration provider, read on every check, and a payment manager, consulted only for the
 * reload-related setting types. The scan returns true at the first setting that matches, so the
 * outcome is an OR over all configured settings. Missing configuration, or no match at all, yields
 * false. A null card throws before any configuration is read.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Core.Services.Payment;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Payment;

namespace DradaDor.Core.Services.Cards
{
    /// <inheritdoc />
    public class CardSettingsFeatureService : ICardSettingsFeatureService
    {
        private readonly ICountryFeaturesConfigurationProvider _countryConfigurationProvider;
        /// <summary>
        /// Used only for the BankTransfer, PayInShop and ThirdPartyReload setting types, to ask
        /// each payment provider how the card is presented.
        /// </summary>
        private readonly IPaymentManager _paymentManager;

        private const string NullCardMessage = "Card object can not be null";

        public CardSettingsFeatureService(ICountryFeaturesConfigurationProvider countryConfigurationProvider, IPaymentManager paymentManager)
        {
            _countryConfigurationProvider = countryConfigurationProvider;
            _paymentManager = paymentManager;
        }

        /// <inheritdoc />
        public async Task<bool> CardSettingsAvailableAsync(Card card, CancellationToken cancellationToken)
        {
            // A missing card is treated as a caller error, not as "no settings", so callers must
            // always pass a card.
            if (card is null)
            {
                throw new NullReferenceException(NullCardMessage);
            }

            // Configuration is fetched again on every call rather than cached here.
            // ConfigureAwait(false) lets the rest of the method resume on any thread.
            var configuration = await _countryConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken, true).ConfigureAwait(false);

            // Without a configuration, a CardSettings block or its Sections collection, nothing
            // can be offered, so the answer is false.
            if (configuration?.CardSettings?.Sections is null)
            {
                return false;
            }

            foreach (var section in configuration.CardSettings.Sections)
            {
                // A null section, or one without Settings, is skipped so the remaining sections
                // are still checked.
                if (section?.Settings is null)
                {
                    continue;
                }

                foreach (var cardSetting in section.Settings)
                {
                    // Type is read through a null-conditional, so a null setting entry switches on
                    // null and matches no feature case.
                    switch (cardSetting?.Type)
                    {
                        case CardSettingsType.CardNotification:
                            {
                                // The `is true` pattern treats both a null Settings object and a
                                // null flag as false, so a card without settings data never
                                // matches here.
                                if (card.Settings?.NotificationFieldDisplayed is true)
                                {
                                    return true;
                                }
                                break;
                            }
                        case CardSettingsType.RevealPin:
                            {
                                if (card.Settings?.RevealPinDisplayed is true)
                                {
                                    return true;
                                }
                                break;
                            }
                        case CardSettingsType.ChangePin:
                            {
                                if (card.Settings?.ChangePinDisplayed is true)
                                {
                                    return true;
                                }
                                break;
                            }
                        case CardSettingsType.BlockCardTemporarily:
                            {
                                if (card.Settings?.BlockCardTemporarilyDisplayed is true)
                                {
                                    return true;
                                }
                                break;
                            }
                        case CardSettingsType.BlockCardPermanently:
                            {
                                if (card.Settings?.BlockPermanentlyDisplayed is true)
                                {
                                    return true;
                                }
                                break;
                            }
                        case CardSettingsType.DeleteCard:
                            {
                                if (card.Settings?.CanBeDeleted is true)
                                {
                                    return true;
                                }
                                break;
                            }
                        case CardSettingsType.OptNoReload:
                            {
                                // Both flags must be true. For example, if the field is displayed
                                // but not enabled, this setting does not match and the scan moves
                                // on.
                                if (card.Settings?.RenewCardFieldDisplayed is true && card.Settings?.RenewCardFieldEnabled is true)
                                {
                                    return true;
                                }
                                break;
                            }
                        case CardSettingsType.BankTransfer:
                        case CardSettingsType.PayInShop:
                        case CardSettingsType.ThirdPartyReload:
                            {
                                // The provider list is fetched each time one of these three types
                                // is reached. If a configuration lists several of them and none
                                // match, the fetch happens once per such entry.
                                var paymentProviders = await _paymentManager.GetPaymentProvidersAsync(cancellationToken)
                                    .ConfigureAwait(false);

                                // With no provider list, this setting does not match, but the scan
                                // still continues with the other settings.
                                if (paymentProviders is null)
                                {
                                    break;
                                }

                                // Providers are asked one at a time, in list order, and the loop
                                // stops at the first one whose visual needs a payment button.
                                foreach (var paymentProvider in paymentProviders)
                                {
                                    var paymentCardVisual = await paymentProvider
                                        .GetPaymentCardVisualAsync(card, cancellationToken)
                                        .ConfigureAwait(false);

                                    // Any button type other than NONE counts as an available
                                    // setting for this card.
                                    if (paymentCardVisual?.PaymentButton != PaymentButtonType.NONE)
                                    {
                                        return true;
                                    }
                                }

                                break;
                            }
                        case CardSettingsType.BindAndActivateCard:
                            // Both bind-and-activate variants depend on the same CanBeActivated
                            // flag.
                            if (card.Settings?.CanBeActivated is true)
                            {
                                return true;
                            }
                            break;
                        case CardSettingsType.BindAndActivateWithoutCardReader:
                            if (card.Settings?.CanBeActivated is true)
                            {
                                return true;
                            }
                            break;
                        case CardSettingsType.CardReveal:
                            if (card.Settings?.CardRevealDisplayed is true)
                            {
                                return true;
                            }
                            break;
                        case CardSettingsType.Materialization:
                            {
                                if (card.Settings?.CanBeMaterialized is true)
                                {
                                    return true;
                                }
                                break;
                            }
                        case CardSettingsType.CardUsageInformation:
                            {
                                if (card.Settings?.CardUsageInformationDisplayed is true)
                                {
                                    return true;
                                }
                                break;
                            }
                        // Entries without a type, and types not listed above, add nothing to the
                        // result.
                        case null:
                            break;
                        default:
                            break;
                    }
                }
            }

            // This is reached only when every configured setting was checked and none matched,
            // including when all sections were empty or skipped.
            return false;
        }
    }
}
