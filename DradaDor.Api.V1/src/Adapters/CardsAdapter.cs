/*
 * Converts card DTOs from the API into Card models, using a product list supplied at construction
 * to fill brand, solution code, outlet-map and partner details. Adapt drives a set of converters.
 * String fields that must become enums are parsed case-insensitively, often after underscores are
 * removed, and values that match no member fall back to a default and are reported through the
 * event tracker. The multi-wallet flag decides what happens to cards with no usable balance or no
 * matching product: with it on, such cards are kept and marked; with it off, a card whose first
 * balance has no known product is dropped.
 */
using System;
using System.Collections.Generic;
using DradaDor.Api.V1.Dtos;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Api.V1.Adapters
{
    public class CardsAdapter : AdapterGetBase<CardDto, Card>
    {
        /// <summary>
        /// Compared case-insensitively with a product's outlet search platform in ToHasOutletMap.
        /// </summary>
        private const string Embedded = "embedded";

        /// <summary>
        /// Receives unrecognised statuses, card types, payment methods, device types and token
        /// statuses, and cards left with no balance. It is called without a null check, so it must
        /// be supplied.
        /// </summary>
        private readonly IEventTracker _eventTracker;
        /// <summary>
        /// Searched linearly by GetProduct. It may be null, and then no product is ever found.
        /// </summary>
        private readonly IReadOnlyList<Product> _products;
        /// <summary>
        /// When true, a card with no balances gets a placeholder balance and a card without a
        /// matching product is still returned. When false, a card whose first balance matches no
        /// product is dropped.
        /// </summary>
        private readonly bool _hasMultiWalletActive;

        public CardsAdapter(IEventTracker eventTracker, IReadOnlyList<Product> products, bool hasMultiWalletActive)
        {
            _eventTracker = eventTracker;
            _products = products;
            _hasMultiWalletActive = hasMultiWalletActive;
        }

        public override Card Adapt(CardDto dto)
        {
            if (dto == null)
                return null;

            // The product for HasOutletMap and IsDisplayingPartners is found from the first raw
            // DTO balance, before ToBalanceList filters out empty balances. For example, a first
            // balance with reference P1 that matches a product whose platform is "Embedded" gives
            // HasOutletMap true.
            var firstProduct = GetProduct(GetFirstProductReference(dto.Balances));

            var result = new Card
            {
                MaskedPan = dto.MaskedPan,
                AccountReference = dto.AccountReference,
                Status = TrackAndParseStatus(dto),
                IssueDate = dto.IssueDate,
                ActivationDate = dto.ActivationDate,
                ExpirationDate = dto.ExpirationDate,
                Balances = ToBalanceList(dto.Balances),
                CardHolder = ToCardHolder(dto.Cardholder),
                Employer = ToEmployer(dto.Employer),
                CardReference = dto.CardRef,
                CardClass = dto.CardClass,
                ProductReference = ProductReference(dto.Balances),
                Type = ToCardTypes(dto.Balances),
                HasOutletMap = ToHasOutletMap(firstProduct),
                ContactLessPayments = ToContactLessPayments(dto.ContactLessPayments),
                Settings = ToCardSettings(dto.Settings),
                DigitizationDetails = ToDigitizationList(dto.DigitizationDetails),
                IsDisplayingPartners = firstProduct?.MerchantsRelationship == MerchantsRelationshipType.Partners,
                IsVirtual = dto.IsVirtual,
                Template = ToCardTemplate(dto.Template),
                // The card is adapted as it arrives from the server.
                LastRefreshDate = DateTime.UtcNow
            };

            // HasUndefinedProduct is true only when ToBalanceList had to add its placeholder, that
            // is, exactly one balance flagged IsUndefined. Without multi-wallet, the whole card
            // becomes null when no product is found, which also happens with no balances or a null
            // product list.
            if (_hasMultiWalletActive)
                result.HasUndefinedProduct = result.Balances.Count == 1 && result.Balances[0].IsUndefined;
            else if (firstProduct == null)
                return null;

            return result;
        }

        /// <summary>
        /// Null stays null; each feature keeps its section name and settings, read as the country
        /// configuration reads its setting types.
        /// </summary>
        private static CardTemplate ToCardTemplate(CardTemplateDto dto)
        {
            if (dto == null)
                return null;

            var features = new List<CardTemplateFeature>();
            // A null feature list gives an empty Features list, and null entries are skipped
            // rather than mapped.
            foreach (var feature in dto.Features ?? new List<CardTemplateFeatureDto>())
            {
                if (feature == null)
                    continue;

                features.Add(new CardTemplateFeature
                {
                    SectionName = feature.SectionName,
                    Settings = Configuration.CountryFeaturesConfigurationAdapter.ToSettings(feature.Settings)
                });
            }

            return new CardTemplate { Features = features };
        }

        /// <summary>
        /// Null settings stay null. Fee, eligibility, activation, materialization, form-factor and
        /// design values go through the converters below, each with its own null handling or
        /// default.
        /// </summary>
        private static CardSettings ToCardSettings(CardSettingsDto dtoSettings)
        {
            if (dtoSettings == null)
                return null;

            return new CardSettings
            {
                NotificationFieldDisplayed = dtoSettings.IsNotificationFieldDisplayed,
                NotificationsEnabled = dtoSettings.AreNotificationsEnabled,
                RevealPinDisplayed = dtoSettings.IsPinRevealFieldDisplayed,
                ChangePinDisplayed = dtoSettings.IsChangePinFieldDisplayed,
                BlockCardTemporarilyDisplayed = dtoSettings.IsBlockedCardFieldDisplayed,
                BlockPermanentlyDisplayed = dtoSettings.IsBlockedCardPermanentlyFieldDisplayed,
                BlockedTemporarily = dtoSettings.IsBlockedTemporarily,
                ProviderSupportNumber = dtoSettings.ProviderSupportNumber,
                CanBeDeleted = dtoSettings.CanBeDeleted,
                CanBeActivated = dtoSettings.CanBeActivated,
                RenewCardFieldDisplayed = dtoSettings.IsRenewCardFieldDisplayed,
                RenewCardFieldEnabled = dtoSettings.IsRenewCardFieldEnabled,
                CardRenewalFee = ToCardRenewalFee(dtoSettings.CardRenewalFee),
                CardRenewalEligibility = ToCardRenewalEgibilityType(dtoSettings.CardRenewalEligibility),
                ActivationType = ToActivationType(dtoSettings.ActivationStrategy),
                CardRevealDisplayed = dtoSettings.IsCardRevealFieldDisplayed,
                MaterializationStrategy = ToMaterializationStrategyType(dtoSettings.MaterializationStrategy),
                CanBeMaterialized = dtoSettings.CanBeMaterialized,
                CardRenewalFormFactorEligibility = ToCardRenewalFormFactorEligibility(dtoSettings.CardRenewalFormFactorEligibility),
                CardDesignInfo = ToCardDesignInformation(dtoSettings.CardDesignInfo),
                CardUsageInformationDisplayed = dtoSettings.IsCardUsageInformationFieldDisplayed
            };
        }

        private static CardRenewalFormFactorEligibility ToCardRenewalFormFactorEligibility(CardRenewalFormFactorEligibilityDto cardRenewalFormFactorEligibilityDto)
        {
            if (cardRenewalFormFactorEligibilityDto == null)
            {
                return null;
            }

            var cardRenewalFormFactorEligibility = new CardRenewalFormFactorEligibility
            {
                Virtual = cardRenewalFormFactorEligibilityDto.Virtual,
                Plastic = cardRenewalFormFactorEligibilityDto.Plastic
            };
            return cardRenewalFormFactorEligibility;
        }

        /// <summary>
        /// Null or unparseable values give Auto. Underscores are removed before a case-insensitive
        /// parse, so a value such as X_Y matches a member spelled XY in any letter case.
        /// </summary>
        private static MaterializationStrategyType ToMaterializationStrategyType(string cardMaterializationStrategy)
        {
            if (cardMaterializationStrategy == null)
            {
                return MaterializationStrategyType.Auto;
            }
            
            var cardMaterializationStrategyValue = cardMaterializationStrategy.Replace("_", string.Empty);

            var cardMaterializationStrategyAtEnum = Enum.TryParse(cardMaterializationStrategyValue, true, out MaterializationStrategyType strategy) ? strategy : MaterializationStrategyType.Auto;
            return cardMaterializationStrategyAtEnum;
        }

        /// <summary>
        /// Follows the same rule with Eligible as the default. An empty string also ends at
        /// Eligible because it fails to parse.
        /// </summary>
        private static Models.Enums.CardRenewalEligibilityType ToCardRenewalEgibilityType(string cardRenewalEligibility)
        {
            if (cardRenewalEligibility == null) return Models.Enums.CardRenewalEligibilityType.Eligible;
            var cardRenewalEligibilityValue = cardRenewalEligibility.Replace("_", string.Empty);

            var cardRenewalEligibilityAtEnum = Enum.TryParse(cardRenewalEligibilityValue, true, out Models.Enums.CardRenewalEligibilityType renewalEligibility) ? renewalEligibility : Models.Enums.CardRenewalEligibilityType.Eligible;
            return cardRenewalEligibilityAtEnum;
        }

        private static CardRenewalFee ToCardRenewalFee(CardRenewalFeeDto cardRenewalFeeDto)
        {
            if (cardRenewalFeeDto == null) return null;

            var renewalFee = new CardRenewalFee
            {
                Currency = cardRenewalFeeDto.Currency,
                Value = cardRenewalFeeDto.Value
            };

            return renewalFee;
        }

        /// <summary>
        /// Null or empty gives Pin at once. Other values lose their underscores and are parsed
        /// case-insensitively, again falling back to Pin when nothing matches.
        /// </summary>
        private static Models.Enums.CardActivation.ActivationType ToActivationType(string? activationStrategy)
        {
            if (string.IsNullOrEmpty(activationStrategy)) return Models.Enums.CardActivation.ActivationType.Pin;
            var activationValue = activationStrategy.Replace("_", string.Empty);

            var activationAtEnum = Enum.TryParse(activationValue, true, out Models.Enums.CardActivation.ActivationType type) ? type : Models.Enums.CardActivation.ActivationType.Pin;
            return activationAtEnum;
        }

        /// <summary>
        /// Returns the first product whose ProductRef equals productRef by exact, case-sensitive
        /// string comparison. A null reference or a null list gives null.
        /// </summary>
        private Product GetProduct(string productRef)
        {
            if (productRef == null || _products == null)
                return null;

            foreach (var item in _products)
            {
                if (productRef == item.ProductRef)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// True only when the product's outlet search platform is "embedded" in any letter case.
        /// With no product there is no map.
        /// </summary>
        private static bool ToHasOutletMap(Product? product)
        {
            if (product == null) return false;
            var outletSearch = product.OutletSearchPlatform;

            var hasOutletMap = string.Equals(outletSearch, Embedded, StringComparison.InvariantCultureIgnoreCase);
            return hasOutletMap;
        }

        /// <summary>
        /// Unlike ToContactLessPayment, values that match no member are reported and left out
        /// rather than stored as Unknown, so the result can be shorter than the input. A null input
        /// gives an empty list.
        /// </summary>
        private List<ContactLessPayment> ToContactLessPayments(IReadOnlyList<string> contactLessPaymentsDto)
        {
            if (contactLessPaymentsDto == null) return new List<ContactLessPayment>(0);

            var contactLessPayments = new List<ContactLessPayment>(contactLessPaymentsDto.Count);
            foreach (var currentContactLessPayment in contactLessPaymentsDto)
            {
                //Check exception to remove underscore
                var stringContactLessValue = currentContactLessPayment.Replace("_", string.Empty);
                // "emv_qr_code" loses its underscores and becomes "emvqrcode", which is matched
                // here by lowercase comparison before the general parse.
                if (stringContactLessValue.ToLower().Equals("emvqrcode"))
                {
                    contactLessPayments.Add(ContactLessPayment.Emvqrcode);
                    continue;
                }

                if (Enum.TryParse(stringContactLessValue, true, out ContactLessPayment contactLessPayment))
                    contactLessPayments.Add(contactLessPayment);
                else
                    _eventTracker.UnknownData(currentContactLessPayment, nameof(ContactLessPayment));
            }

            return contactLessPayments;
        }

        /// <summary>
        /// Gives the first balance's product reference, or null when the list is null or empty or
        /// starts with a null entry. It is used only to find the first product.
        /// </summary>
        private static string? GetFirstProductReference(IReadOnlyList<BalanceDto?>? balances)
            => balances != null && balances.Count > 0 ? balances[0]?.ProductReference : null!;

        /// <summary>
        /// Parses the raw status case-insensitively. A null or unparseable status is reported, with
        /// null sent as an empty string, and becomes Undefined.
        /// </summary>
        private CardStatus TrackAndParseStatus(CardDto source)
        {
            if (source == null)
                return CardStatus.Undefined;

            if (Enum.TryParse(source.Status, true, out CardStatus status))
                return status;

            _eventTracker.UnknownData(source.Status ?? string.Empty, nameof(CardStatus));

            return CardStatus.Undefined;
        }

        /// <summary>
        /// Works like GetFirstProductReference, but a null or empty list gives an empty string. A
        /// null first entry still gives null.
        /// </summary>
        private static string ProductReference(IReadOnlyList<BalanceDto> balances)
            => balances != null && balances.Count > 0 ? balances[0]?.ProductReference : string.Empty;

        private static CardHolder ToCardHolder(CardholderDto source)
        {
            if (source == null)
                return null;

            return new CardHolder
            {
                FirstName = source.FirstName,
                LastName = source.LastName,
                Reference = source.Reference,
                FullName = source.FullName
            };
        }

        /// <summary>
        /// Skips null and all-default entries. Each kept balance expires on 31 December of the
        /// current UTC year, so a card adapted during year Y gets Y-12-31. When a balance's product
        /// reference matches a product, the product's brand, brand extension and solution code
        /// replace the DTO's values.
        /// </summary>
        private List<Balance> ToBalanceList(IEnumerable<BalanceDto> source)
        {
            var result = new List<Balance>();

            if (source != null)
            {
                foreach (var sourceItem in source)
                {
                    if (IsBalanceNullOrDefault(sourceItem))
                        continue;

                    var item = new Balance
                    {
                        ProductReference = sourceItem.ProductReference,
                        SolutionCode = sourceItem.SolutionCode,
                        Brand = sourceItem.Brand,
                        BrandExtension = sourceItem.BrandExtension,
                        RemainingAmount = sourceItem.RemainingAmount,
                        Settings = MapBalanceSettings(sourceItem.Settings),
                        Currency = sourceItem.Currency,
                        BalanceExpirationDate = new DateTime(DateTime.UtcNow.Year, 12, 31),
                        DailyRemainingAmount = sourceItem.DailyRemainingAmount,
                        DailyLimit = sourceItem.DailyLimit
                    };

                    var product = GetProduct(item.ProductReference);
                    if (product != null)
                    {
                        item.Brand = product.Brand;
                        item.BrandExtension = product.BrandExtension;
                        item.SolutionCode = product.SolutionCode;
                    }

                    result.Add(item);
                }
            }

            // An empty result is reported, whether it comes from a null list or from every entry
            // being skipped. Under multi-wallet, a single placeholder with empty strings, null
            // amounts and IsUndefined set is added so Adapt can flag the card.
            if (result.Count == 0)
            {
                _eventTracker.UnknownData("Card without balance", "UnexpectedNullOrEmptyList");

                if (_hasMultiWalletActive)
                {
                    result.Add(new Balance
                    {
                        ProductReference = string.Empty,
                        SolutionCode = string.Empty,
                        Brand = string.Empty,
                        BrandExtension = string.Empty,
                        RemainingAmount = null,
                        Currency = null,
                        BalanceExpirationDate = default,
                        DailyRemainingAmount = null,
                        DailyLimit = null,
                        IsUndefined = true
                    });
                }
            }

            return result;
        }

        /// <summary>
        /// Null settings stay null; the three display flags are copied unchanged.
        /// </summary>
        private BalanceSettings MapBalanceSettings(BalanceSettingsDto balanceSettings)
        {
            if (balanceSettings == null) return null;

            return new BalanceSettings
            {
                IsRequestForFundsFieldDisplayed = balanceSettings.IsRequestForFundsFieldDisplayed,
                IsRequestStatementsFieldDisplayed = balanceSettings.IsRequestStatementsFieldDisplayed,
                IsRequestSmsPaymentFieldDisplayed = balanceSettings.IsRequestSmsPaymentFieldDisplayed
            };
        }

        private static Employer ToEmployer(EmployerDto source)
        {
            if (source == null)
                return null;

            return new Employer
            {
                Reference = source.Reference,
                Name = source.Name
            };
        }

        /// <summary>
        /// The type comes from the first raw balance's solution code, or from its product's code
        /// when that is blank. Unlike in ToBalanceList, a non-blank DTO code wins over the
        /// product's. A code that parses to no member, or to Unknown itself, is reported. A null or
        /// empty list returns Unknown without a report.
        /// </summary>
        private CardTypes ToCardTypes(IReadOnlyList<BalanceDto> balances)
        {
            if (balances == null || balances.Count == 0)
                return CardTypes.Unknown;

            var firstBalance = balances[0];
            string solutionCode = null;
            if (firstBalance != null)
            {
                if (string.IsNullOrWhiteSpace(firstBalance.SolutionCode))
                {
                    var product = GetProduct(firstBalance.ProductReference);
                    solutionCode = product?.SolutionCode;
                }
                else
                {
                    solutionCode = firstBalance.SolutionCode;
                }
            }

            if (!Enum.TryParse(solutionCode, true, out CardTypes type))
                type = CardTypes.Unknown;

            if (type == CardTypes.Unknown)
                _eventTracker.UnknownData(solutionCode ?? string.Empty, nameof(CardTypes));

            return type;
        }

        /// <summary>
        /// An entry counts as empty when it is null, or when brand, brand extension, currency,
        /// product reference, remaining amount and solution code all equal those of a new
        /// BalanceDto. Settings and daily amounts are not compared, so an entry carrying only those
        /// is still skipped.
        /// </summary>
        private static bool IsBalanceNullOrDefault(BalanceDto balance)
        {
            if (balance == null)
                return true;

            var emptyBalance = new BalanceDto();
            return emptyBalance.Brand == balance.Brand
                   && emptyBalance.BrandExtension == balance.BrandExtension
                   && emptyBalance.Currency == balance.Currency
                   && emptyBalance.ProductReference == balance.ProductReference
                   && emptyBalance.RemainingAmount.Equals(balance.RemainingAmount)
                   && emptyBalance.SolutionCode == balance.SolutionCode;
        }

        /// <summary>
        /// Null or empty input gives an empty list. Device type, token status and wallet provider
        /// go through the reporting converters below, and the other fields are copied.
        /// </summary>
        private List<DigitizationDetail> ToDigitizationList(ICollection<DigitizationDetailDto>? source)
        {
            if (source == null || source.Count == 0)
                return new List<DigitizationDetail>(0);

            var toReturn = new List<DigitizationDetail>(source.Count);

            foreach (var item in source)
            {
                var model = new DigitizationDetail
                {
                    DeviceName = item.DeviceName,
                    DeviceType = ToDeviceType(item.DeviceType),
                    TokenType = item.TokenType,
                    TokenStatus = ToTokenStatus(item.TokenStatus),
                    WalletServiceProvider = ToContactLessPayment(item.WalletServiceProvider),
                    DPanId = item.DPanId,
                    FPanId = item.FPanId
                };

                toReturn.Add(model);
            }

            return toReturn;
        }

        /// <summary>
        /// Parses case-insensitively. A null or unmatched value becomes Unknown and is reported,
        /// with null sent as an empty string.
        /// </summary>
        private DigitizationDeviceType ToDeviceType(string source)
        {
            DigitizationDeviceType type;

            if (Enum.TryParse(source, true, out DigitizationDeviceType digitizationDeviceType))
            {
                type = digitizationDeviceType;
            }
            else
            {
                type = DigitizationDeviceType.Unknown;
                _eventTracker.UnknownData(source ?? string.Empty, nameof(DigitizationDeviceType));
            }

            return type;
        }

        /// <summary>
        /// Follows the same pattern as ToDeviceType, with Unspecified as the fallback.
        /// </summary>
        private DigitizationTokenStatus ToTokenStatus(string source)
        {
            DigitizationTokenStatus status;

            if (Enum.TryParse(source, true, out DigitizationTokenStatus statusDto))
            {
                status = statusDto;
            }
            else
            {
                status = DigitizationTokenStatus.Unspecified;
                _eventTracker.UnknownData(source ?? string.Empty, nameof(DigitizationTokenStatus));
            }

            return status;
        }

        /// <summary>
        /// Matches the lowercased provider name against fixed spellings, including the spaced
        /// aliases "android pay", which maps to GooglePayment, and "apple pay". The literal
        /// "unknown" gives Unknown silently, while null or any other value gives Unknown and is
        /// reported.
        /// </summary>
        private ContactLessPayment ToContactLessPayment(string? source)
        {
            if (source != null) source = source.ToLowerInvariant();
            ContactLessPayment contactLess;
            switch (source)
            {
                case "veltalix_pay":
                    contactLess = ContactLessPayment.VeltalixPayment;
                    break;
                case "google_pay":
                case "android pay":
                    contactLess = ContactLessPayment.GooglePayment;
                    break;
                case "samsung_pay":
                    contactLess = ContactLessPayment.SamsungPayment;
                    break;
                case "apple_pay":
                case "apple pay":
                    contactLess = ContactLessPayment.ApplePayment;
                    break;
                case "emv_qr_code":
                    contactLess = ContactLessPayment.Emvqrcode;
                    break;
                case "unknown":
                    contactLess = ContactLessPayment.Unknown;
                    break;
                default:
                    contactLess = ContactLessPayment.Unknown;
                    _eventTracker.UnknownData(source ?? string.Empty, nameof(ContactLessPayment));
                    break;
            }

            return contactLess;
        }

        /// <summary>
        /// Null stays null; only the colour is carried over.
        /// </summary>
        private static CardDesignInfo ToCardDesignInformation(CardDesignInfoDto cardDesignInfoDto)
        {
            if (cardDesignInfoDto == null) return null;

            var cardDesignInfo = new CardDesignInfo
            {
                Color = cardDesignInfoDto.Color
            };

            return cardDesignInfo;
        }
    }
}
