/*
 * Converts a country-level features configuration DTO graph into the CountryFeaturesConfiguration
 * model. Adapt is the only public entry point. It calls one converter per section, and those
 * converters call further ones for nested objects and lists, so data flows strictly top-down and
 * each call returns a newly built model. Object sections that are absent map to null, while
 * collections converted here map to an empty list when absent or empty. String-coded settings are
 * parsed case-insensitively into enums, each field with its own fallback when the text is null or
 * not a recognised name. The adapter keeps no fields of its own, so its calls share no state and
 * can run in any order.
 */
using System;
using System.Collections.Generic;
using DradaDor.Api.V1.Dtos.Configuration;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Affiliates;
using DradaDor.Models.Enums.CardActivation;
using Newtonsoft.Json;
using DradaDor.Api.V1.Dtos.Configuration.FeaturesConfiguration;
using DradaDor.Api.V1.Dtos.Configuration.TechnicalConfiguration;
using BalanceDetailsConfigurationDto = DradaDor.Api.V1.Dtos.Configuration.BalanceDetailsConfigurationDto;
using VeltalixBenefitsLinkConfigurationDto = DradaDor.Api.V1.Dtos.Configuration.FeaturesConfiguration.VeltalixBenefitsLinkConfigurationDto;
using NewsLinkConfigurationDto = DradaDor.Api.V1.Dtos.Configuration.FeaturesConfiguration.NewsLinkConfigurationDto;
using OutletsLinkConfigurationDto = DradaDor.Api.V1.Dtos.Configuration.FeaturesConfiguration.OutletsLinkConfigurationDto;
using TransactionsDto = DradaDor.Api.V1.Dtos.Configuration.FeaturesConfiguration.TransactionsDto;

namespace DradaDor.Api.V1.Adapters.Configuration
{
    /// <summary>
    /// Maps CountryFeaturesConfigurationDto to CountryFeaturesConfiguration. Every private and
    /// internal member below is a helper that is reachable only through Adapt or through another
    /// helper.
    /// </summary>
    public class CountryFeaturesConfigurationAdapter : AdapterGetBase<CountryFeaturesConfigurationDto, CountryFeaturesConfiguration>
    {
        /// <summary>
        /// Builds the whole model in one object initializer. Each section is delegated to its own
        /// converter, and plain values such as CustomerSupportPhoneNumber and
        /// DeleteAccountWarningsUrl are copied unchanged. No section reads another section's
        /// result, so the order of the assignments does not matter.
        /// </summary>
        public override CountryFeaturesConfiguration Adapt(CountryFeaturesConfigurationDto dto)
        {
            // A null DTO yields null rather than an empty configuration, so callers can tell a
            // missing configuration apart from one that has no sections.
            if (dto == null)
                return null;

            return new CountryFeaturesConfiguration
            {
                AddCard = WizardConfigurationAdapterHelpers.ToWizardConfiguration(dto.AddCard),
                AmountDisplay = ToAmountDisplayConfiguration(dto.AmountDisplay),
                CardSettings = ToCardSettingsConfiguration(dto.CardSettings),
                CardDetails = ToCardDetailsConfiguration(dto.CardDetails),
                CardList = ToCardListConfiguration(dto.CardList),
                Deals = ToDealsLinkConfiguration(dto.Deals),
                News = ToNewsLinkConfiguration(dto.News),
                Outlets = ToOutletsLinkConfiguration(dto.Outlets),
                VeltalixBenefits = ToVeltalixBenefitsLinkConfiguration(dto.VeltalixBenefits),
                Features = ToFeatures(dto.Features),
                Maps = ToMapsConfiguration(dto.Maps),
                MoreLinks = ToMoreLinkConfigurations(dto.MoreLinks),
                MyProfile = ToMyProfileConfiguration(dto.MyProfile),
                Sca = ToScaConfiguration(dto.Sca),
                Cards = ToCardsConfiguration(dto.Cards),
                Popins = ToPopinConfiguration(dto.Popins),
                Tutorials = ToTutorialConfiguration(dto.Tutorials),
                CustomerSupportPhoneNumber = dto.CustomerSupportPhoneNumber,
                ContactUs = ToContactUsConfigurations(dto.ContactUs),
                BalanceDetails = ToBalanceDetailsConfigurations(dto.BalanceDetails),
                Banners = ToBannersConfiguration(dto.Banners),
                DeleteAccountWarningsUrl = dto.DeleteAccountWarningsUrl,
                SmsPayment = ToSmsPaymentConfiguration(dto.SmsPayment),
                SmsPaymentStatements = ToSmsPaymentStatementsConfiguration(dto.SmsPaymentStatements),
                SmsPaymentAskForFunds = ToSmsPaymentAskForFundsConfiguration(dto.SmsPaymentAskForFunds)
            };
        }

        /// <summary>
        /// A null DTO yields null. A banners DTO whose Chatbot is null still yields a
        /// BannersConfiguration, and that object's Chatbot is null.
        /// </summary>
        private static BannersConfiguration? ToBannersConfiguration(BannersConfigurationDto? dto)
        {
            if (dto == null)
                return null;

            return new BannersConfiguration
            {
                Chatbot = ToChatbot(dto.Chatbot),
            };
        }

        /// <summary>
        /// Reference and Url are copied as given; nothing here checks that Url is well-formed.
        /// </summary>
        private static ChatbotConfiguration? ToChatbot(ChatbotConfigurationDto? dto)
        {
            if (dto == null)
                return null;

            return new ChatbotConfiguration
            {
                Reference = dto.Reference,
                Url = dto.Url
            };
        }

        /// <summary>
        /// The card list and card details sections (see the next method) both use ToCardIdentifier,
        /// so identifier names are parsed the same way in both. Unknown names become
        /// CardIdentifiers.None.
        /// </summary>
        private CardListConfiguration? ToCardListConfiguration(CardListConfigurationDto? dto)
        {
            if (dto == null)
                return null;

            return new CardListConfiguration
            {
                DisplayedIdentifiers = ToCardIdentifier(dto.DisplayedIdentifiers)
            };
        }

        /// <summary>
        /// DiscoverAvailabilityBasedOnOutletMap is copied unchanged; only the identifier names need
        /// parsing.
        /// </summary>
        private CardDetailsConfiguration? ToCardDetailsConfiguration(CardDetailsConfigurationDto? dto)
        {
            if (dto == null)
                return null;

            return new CardDetailsConfiguration
            {
                DisplayedIdentifiers = ToCardIdentifier(dto.DisplayedIdentifiers),
                DiscoverAvailabilityBasedOnOutletMap = dto.DiscoverAvailabilityBasedOnOutletMap
            };
        }

        /// <summary>
        /// Mixes direct copies (UpdateStrategy, LoadingStrategy, TransactionFormatting,
        /// TransactionLoading, ZeroAmountFiltering) with nested converters. Nested object sections
        /// stay null when absent, while Payments is always a list.
        /// IsTransactionDeclinedReasonAvailable and IsDailyBalanceAvailable use `?? default`, so a
        /// missing value becomes the default of the model property's type, and the model cannot
        /// tell "not set" from an explicit default.
        /// </summary>
        private static CardsConfiguration? ToCardsConfiguration(CardsConfigurationDto? dto)
        {
            if (dto == null)
                return null;

            return new CardsConfiguration
            {
                UpdateStrategy = dto.UpdateStrategy,
                BlockStrategy = ToCardsBlockStrategy(dto.BlockStrategy),
                Payments = ToPaymentConfiguration(dto.Payments),
                LoadingStrategy = dto.LoadingStrategy,
                ChangePin = ToChangePinConfiguration(dto.ChangePin),
                TransactionFormatting = dto.TransactionFormatting,
                TransactionLoading = dto.TransactionLoading,
                RemoveCard = ToRemoveCardConfiguration(dto.RemoveCard),
                DeliveryDetails = ToDeliveryDetailsConfiguration(dto.DeliveryDetails),
                ZeroAmountFiltering = dto.ZeroAmountFiltering,
                ActivateCardStrategy = ToActivateCardStrategy(dto.ActivateCardStrategy),
                RevealCardInfo = ToRevealCardInfo(dto.RevealCardInfo),
                MaterializationStrategy = ToMaterializationStrategy(dto.MaterializationStrategy),
                IsTransactionDeclinedReasonAvailable = dto.IsTransactionDeclinedReasonAvailable ?? default,
                CardUsageInformation = ToCardsUsageInformation(dto.CardUsageInformation),
                Transactions = ToTransactions(dto.Transactions),
                IsDailyBalanceAvailable = dto.IsDailyBalanceAvailable ?? default
            };
        }

        private static RevealCardInfo? ToRevealCardInfo(RevealCardInfoDto? dto)
        {
            if (dto == null)
                return null;

            return new RevealCardInfo
            {
                AutoconnectTarget = dto.AutoconnectTarget
            };
        }

        /// <summary>
        /// A null DTO yields null. A non-null DTO always gets a MaterializationFlows list, even
        /// when the DTO's list is null, because ToMaterializationFlows returns an empty list in
        /// that case.
        /// </summary>
        private static MaterializationStrategy? ToMaterializationStrategy(MaterializationStrategyDto? dto)
        {
            if (dto == null)
                return null;

            return new MaterializationStrategy
            {
                MaterializationFlows = ToMaterializationFlows(dto.MaterializationFlows)
            };
        }

        /// <summary>
        /// Creates one flow per input item and keeps the input order. Type is parsed
        /// case-insensitively; if the text is null or does not name a MaterializationStrategyType
        /// member, it falls back to the enum's default value. AutoconnectTarget is copied
        /// unchanged.
        /// </summary>
        private static List<MaterializationFlow> ToMaterializationFlows(List<MaterializationFlowDto>? dtos)
        {
            if (dtos == null || dtos.Count == 0)
                return new List<MaterializationFlow>();
            else
            {
                var flows = new List<MaterializationFlow>();
                foreach (var item in dtos)
                {
                    flows.Add(new MaterializationFlow 
                    { 
                        Type = Enum.TryParse<MaterializationStrategyType>(item.Type, true, out var type) ? type : default,
                        AutoconnectTarget = item.AutoconnectTarget
                    });                    
                }
                return flows;
            }
        }

        /// <summary>
        /// DisplayBalanceAmount is copied unchanged. ActivationFlows is always a list, and it is
        /// empty when the DTO holds no flows.
        /// </summary>
        private static ActivateCardStrategy? ToActivateCardStrategy(ActivateCardStrategyDto? dto)
        {
            if (dto == null)
                return null;

            return new ActivateCardStrategy
            {
                DisplayBalanceAmount = dto.DisplayBalanceAmount,
                ActivationFlows = ToActivationFlows(dto.ActivationFlows)
            };
        }

        /// <summary>
        /// Converts each flow on its own. Type falls back to the ActivationType default, and each
        /// flow's option names go through ToCardSettingActivationOptions, so options stay attached
        /// to their own flow.
        /// </summary>
        private static List<ActivationFlow> ToActivationFlows(List<ActivationFlowDto>? dtos)
        {
            if (dtos == null || dtos.Count == 0)
                return new List<ActivationFlow>();
            else
            {
                var flows = new List<ActivationFlow>();
                foreach (var item in dtos)
                {
                    flows.Add(new ActivationFlow
                    {
                        Type = Enum.TryParse<ActivationType>(item.Type, true, out var type) ? type : default,
                        CardSettingsOptions = ToCardSettingActivationOptions(item.CardSettingsOptions),
                        AutoconnectTarget = item.AutoconnectTarget
                    });
                }
                return flows;
            }
        }

        /// <summary>
        /// Unrecognised option names are not dropped. They become OnAmountLoaded, so the output
        /// always has the same count and order as the input.
        /// </summary>
        private static List<CardSettingsActivationOptions> ToCardSettingActivationOptions(List<string>? dtos)
        {
            if (dtos == null || dtos.Count == 0)
                return new List<CardSettingsActivationOptions>();
            else
            {
                var options = new List<CardSettingsActivationOptions>();
                foreach (var item in dtos)
                {
                    // Worked example: ["onamountloaded", "xyz"] gives [OnAmountLoaded,
                    // OnAmountLoaded]. The first entry matches despite its casing because of the
                    // ignore-case flag; the second entry takes the fallback.
                    var result = Enum.TryParse<CardSettingsActivationOptions>(item, true, out var option) ? option : CardSettingsActivationOptions.OnAmountLoaded;
                    options.Add(result);
                }
                return options;
            }
        }

        /// <summary>
        /// Only the autocomplete flag is carried over; a null DTO yields null.
        /// </summary>
        private static DeliveryDetailsConfiguration? ToDeliveryDetailsConfiguration(DeliveryDetailsConfigurationDto? dto)
        {
            if (dto == null)
                return null;

            return new DeliveryDetailsConfiguration
            {
                IsSearchAddressAutocompleteOn = dto.IsSearchAddressAutocompleteOn
            };
        }

        /// <summary>
        /// The disclaimer text key is copied as given; a null DTO yields null.
        /// </summary>
        private static RemoveCardConfiguration? ToRemoveCardConfiguration(RemoveCardConfigurationDto? dto)
        {
            if (dto == null)
                return null;

            return new RemoveCardConfiguration
            {
                RemoveCardDisclaimerTextKey = dto.RemoveCardDisclaimerTextKey
            };
        }

        /// <summary>
        /// A null or empty input yields an empty list. Otherwise each popin is copied field by
        /// field, in input order, with no parsing or range checks on Priority, the opening counts,
        /// MinimumDays or SnoozePeriod. The list starts at capacity 0 and grows as items are added.
        /// </summary>
        private List<PopinConfiguration> ToPopinConfiguration(IReadOnlyCollection<PopinConfigurationDto>? dtos)
        {
            if (dtos == null || dtos.Count == 0)
                return new List<PopinConfiguration>(0);
            else
            {
                var popins = new List<PopinConfiguration>(0);
                foreach (var item in dtos)
                {
                    popins.Add(new PopinConfiguration
                    {
                        Priority = item.Priority,
                        Type = item.Type,
                        Group = item.Group,
                        MaximumOpenings = item.MaximumOpenings,
                        MinimumOpenings = item.MinimumOpenings,
                        MinimumDays = item.MinimumDays,
                        SnoozePeriod = item.SnoozePeriod,
                        ConditionType = item.ConditionType
                    });
                }
                return popins;
            }
        }

        /// <summary>
        /// All fields, including EligibleStates and ReplacementTermsContentType, are assigned
        /// directly from the DTO without any conversion.
        /// </summary>
        private static CardsBlockStrategy? ToCardsBlockStrategy(CardsBlockStrategyDto? dto)
        {
            if (dto == null)
                return null;

            return new CardsBlockStrategy
            {
                Type = dto.Type,
                CallNumber = dto.CallNumber,
                CustomInfoTextKey = dto.CustomInfoTextKey,
                DisplayRequestConfirmation = dto.DisplayRequestConfirmation,
                EligibleStates = dto.EligibleStates,
                ReplacementTermsContentType = dto.ReplacementTermsContentType
            };
        }

        /// <summary>
        /// Unlike most list converters here, this one special-cases only null. An empty input also
        /// produces an empty list, because the loop never runs. The result is presized to the input
        /// count; for example, 3 DTOs give a list with capacity 3 holding 3 entries, in input
        /// order.
        /// </summary>
        private static List<PaymentConfiguration> ToPaymentConfiguration(IReadOnlyCollection<PaymentConfigurationDto>? paymentConfigurationDtoList)
        {
            if (paymentConfigurationDtoList == null)
                return new List<PaymentConfiguration>();

            var result = new List<PaymentConfiguration>(paymentConfigurationDtoList.Count);

            foreach (var paymentDto in paymentConfigurationDtoList)
            {
                var paymentConfiguration = new PaymentConfiguration
                {
                    Flow = paymentDto.Flow,
                    Provider = paymentDto.Provider,
                    Validator = paymentDto.Validator,
                    TermsAndConditions = paymentDto.TermsAndConditions,
                    IsFlashlightEnabled = paymentDto.IsFlashlightEnabled
                };

                result.Add(paymentConfiguration);
            }

            return result;
        }

        /// <summary>
        /// EncryptionKey and EncryptionStrategy are passed through unchanged; nothing is encrypted
        /// or checked here.
        /// </summary>
        private static ChangePinConfiguration? ToChangePinConfiguration(ChangePinConfigurationDto? dto)
        {
            if (dto == null)
                return null;

            return new ChangePinConfiguration
            {
                EncryptionKey = dto.EncryptionKey,
                EncryptionStrategy = dto.EncryptionStrategy
            };
        }

        /// <summary>
        /// Null entries are dropped, because ToMoreLinkConfiguration returns null for them, so the
        /// output can be shorter than the input. For example, [link, null, link] gives 2 entries.
        /// </summary>
        private List<MoreLinkConfiguration> ToMoreLinkConfigurations(IList<MoreLinkConfigurationDto>? dtos)
        {
            if (dtos == null || dtos.Count == 0)
                return new List<MoreLinkConfiguration>(0);
            else
            {
                var moreLinks = new List<MoreLinkConfiguration>();
                foreach (var item in dtos)
                {
                    var moreLinkConfiguration = ToMoreLinkConfiguration(item);
                    if (moreLinkConfiguration != null)
                    {
                        moreLinks.Add(moreLinkConfiguration);
                    }
                }
                return moreLinks;
            }
        }

        /// <summary>
        /// All flags and DateFormat are copied unchanged. Only Constraints needs conversion.
        /// </summary>
        private MyProfileConfiguration? ToMyProfileConfiguration(MyProfileConfigurationDto? dto)
        {
            if (dto == null)
                return null;

            return new MyProfileConfiguration
            {
                IsNonEditableCountry = dto.IsNonEditableCountry,
                IsEditable = dto.IsEditable,
                IsOptInAvailable = dto.IsOptInAvailable,
                IsSearchAddressAutocompleteOn = dto.IsSearchAddressAutocompleteOn,
                IsDeleteAccountAvailable = dto.IsDeleteAccountAvailable,
                Constraints = ToEditMyProfileConstraints(dto.Constraints),
                IsCountryPickList = dto.IsCountryPickList,
                IsPasswordChangeable = dto.IsPasswordChangeable,
                IsLegalDisclaimerAvailable = dto.IsLegalDisclaimerAvailable,
                IsEmailChangeable = dto.IsEmailChangeable,
                IsEmailLoginData = dto.IsEmailLoginData,
                IsBiometricsAvailable = dto.IsBiometricsAvailable,
                IsChangeAppSecurityCodeAvailable = dto.IsChangeAppSecurityCodeAvailable,
                CanSkipPhoneNumberVerification = dto.CanSkipPhoneNumberVerification,
                DateFormat = dto.DateFormat
            };
        }

        /// <summary>
        /// A null DTO yields null; otherwise both SCA flags are copied unchanged.
        /// </summary>
        private ScaConfiguration? ToScaConfiguration(ScaConfigurationDto? dto)
        {
            if (dto is null)
            {
                return null;
            }

            return new ScaConfiguration
            {
                IsScaMandatory = dto.IsScaMandatory,
                IsInAppChallengeAvailable = dto.IsInAppChallengeAvailable
            };
        }

        /// <summary>
        /// Each constraint keeps its Key and gets its step modules, validators and parameters
        /// converted. Its validators go through this class's ToValidatorConfigurations, while
        /// step-module validators go through ValidatorConfigurationAdapterHelpers, so the two paths
        /// can differ in how they treat the same validator data.
        /// </summary>
        private List<EditMyProfileConstraints> ToEditMyProfileConstraints(IList<EditMyProfileConstraintsDto>? dtos)
        {
            if (dtos == null || dtos.Count == 0)
                return new List<EditMyProfileConstraints>(0);
            else
            {
                var editMyProfileConstraintsList = new List<EditMyProfileConstraints>();
                foreach (var item in dtos)
                {
                    var editMyProfileConstraints = new EditMyProfileConstraints
                    {
                        Key = item.Key,
                        StepModules = ToStepModules(item.StepModules),
                        Validators = ToValidatorConfigurations(item.Validators),
                        Parameters = ToWizardStepParametersConfiguration(item.Parameters)
                    };
                    editMyProfileConstraintsList.Add(editMyProfileConstraints);
                }
                return editMyProfileConstraintsList;
            }
        }

        /// <summary>
        /// Null modules are skipped. When the input is null or empty, a List is returned. On the
        /// non-empty path, the collected list is returned as an array through ToArray. Both satisfy
        /// IList&lt;StepModule&gt;, but an array has a fixed size, so calling Add or Remove on that
        /// result throws NotSupportedException.
        /// </summary>
        private static IList<StepModule> ToStepModules(IList<StepModuleDto>? dtos)
        {
            if (dtos == null || dtos.Count == 0)
                return new List<StepModule>();
            else
            {
                var stepModuleConfigurationList = new List<StepModule>();
                foreach (var item in dtos)
                {
                    var stepModule = ToStepModule(item);
                    if (stepModule is null)
                    {
                        continue;
                    }
                    else
                    {
                        stepModuleConfigurationList.Add(stepModule);
                    }
                }
                return stepModuleConfigurationList.ToArray();
            }
        }

        /// <summary>
        /// Returning null for a null DTO is what lets ToStepModules skip that entry.
        /// </summary>
        private static StepModule? ToStepModule(StepModuleDto? dto)
        {
            if (dto == null)
                return null;

            return new StepModule
            {
                Key = dto.Key,
                Validators = ValidatorConfigurationAdapterHelpers.ToValidatorConfigurations(dto.Validators)
            };
        }

        /// <summary>
        /// CardNumberType is parsed case-insensitively and falls back to the CardNumberType
        /// default. Position, lengths, prefix settings and the max-length limits are copied
        /// unchanged, and nothing checks them against each other, for example
        /// CardNumberPartialLength against CardNumberTotalLength.
        /// </summary>
        private static WizardStepParametersConfiguration? ToWizardStepParametersConfiguration(WizardStepParametersConfigurationDto? dto)
        {
            if (dto == null)
                return null;

            return new WizardStepParametersConfiguration
            {
                CardNumberType = Enum.TryParse<CardNumberType>(dto.CardNumberType, true, out CardNumberType cardNumberType) ? cardNumberType : default,
                CardNumberPosition = dto.CardNumberPosition,
                CardNumberTotalLength = dto.CardNumberTotalLength,
                CardNumberPartialLength = dto.CardNumberPartialLength,
                PrefixNotRequired = dto.PrefixNotRequired,
                IsEditable = dto.IsEditable,
                PrefixDelimiter = dto.PrefixDelimiter,
                StreetNumberMaxLength = dto.StreetNumberMaxLength,
                CityNameMaxLength = dto.CityNameMaxLength,
                CountyNameMaxLength = dto.CountyNameMaxLength,
                ZipCodeMaxLength = dto.ZipCodeMaxLength
            };
        }

        /// <summary>
        /// Builds one ValidatorConfiguration per item. Unknown keys become ValidatorType.None
        /// instead of being dropped. Both nested lists go through ToPreconditions, which calls
        /// ToValidatorConfiguration, which in turn calls back here for its own Validators. The two
        /// methods therefore recurse together down the DTO tree, and the recursion ends at null or
        /// empty lists.
        /// </summary>
        private static List<ValidatorConfiguration> ToValidatorConfigurations(ICollection<ValidatorConfigurationDto>? dtos)
        {
            if (dtos == null || dtos.Count == 0)
                return new List<ValidatorConfiguration>(0);
            else
            {
                var validators = new List<ValidatorConfiguration>();
                foreach (var item in dtos)
                {
                    var validation = new ValidatorConfiguration();
                    // A key such as "xyz" gives None. A null Key also gives None, because TryParse
                    // returns false for null text.
                    validation.Key = Enum.TryParse<ValidatorType>(item.Key, true, out var validatorType) ? validatorType : ValidatorType.None;
                    validation.Min = item.Min;
                    validation.Max = item.Max;
                    validation.Text = item.Text;
                    validation.IgnoreCase = item.IgnoreCase;
                    validation.Preconditions = ToPreconditions(item.Preconditions);
                    validation.Validators = ToPreconditions(item.Validators);
                    validators.Add(validation);
                }
                return validators;
            }
        }

        /// <summary>
        /// Serves both precondition lists and nested validator lists. Null entries are skipped,
        /// because ToValidatorConfiguration returns null for them.
        /// </summary>
        private static List<ValidatorConfiguration> ToPreconditions(IList<ValidatorConfigurationDto>? dtos)
        {
            if (dtos == null || dtos.Count == 0)
                return new List<ValidatorConfiguration>(0);
            else
            {
                var preconditions = new List<ValidatorConfiguration>();
                foreach (var item in dtos)
                {
                    var precondition = ToValidatorConfiguration(item);
                    if (precondition != null)
                    {
                        preconditions.Add(precondition);
                    }
                }
                return preconditions;
            }
        }

        /// <summary>
        /// Maps the same fields as the loop body of ToValidatorConfigurations, but returns null for
        /// a null DTO. Trace: validator A has one precondition B, and B has no lists.
        /// ToPreconditions([B]) calls this method for B; B's null Preconditions and Validators give
        /// empty lists, so the recursion stops there.
        /// </summary>
        private static ValidatorConfiguration? ToValidatorConfiguration(ValidatorConfigurationDto? dto)
        {
            if (dto == null)
                return null;

            return new ValidatorConfiguration
            {
                IgnoreCase = dto.IgnoreCase,
                Key = Enum.TryParse<ValidatorType>(dto.Key, true, out var validatorType) ? validatorType : ValidatorType.None,
                Max = dto.Max,
                Min = dto.Min,
                Text = dto.Text,
                Preconditions = ToPreconditions(dto.Preconditions),
                Validators = ToValidatorConfigurations(dto.Validators)
            };
        }

        /// <summary>
        /// Type falls back to the MoreLinkType default when unrecognised, and Content is copied
        /// unchanged. A null DTO yields null, which ToMoreLinkConfigurations uses to drop the
        /// entry.
        /// </summary>
        private static MoreLinkConfiguration? ToMoreLinkConfiguration(MoreLinkConfigurationDto? dto)
        {
            if (dto == null)
                return null;

            return new MoreLinkConfiguration()
            {
                Content = dto.Content,
                Type = Enum.TryParse<MoreLinkType>(dto.Type, true, out var type) ? type : default
            };
        }

        /// <summary>
        /// Parses three strategy strings before building the model, each with its own fallback:
        /// AffiliateProductStrategy falls back to ActiveOnly, AffiliatesApiStrategy to Default, and
        /// FilterStrategy to None. MinSearchRadiusInMeters and MaxSearchRadiusInMeters are copied
        /// unchanged, and nothing checks that the minimum stays below the maximum.
        /// </summary>
        private static MapsConfiguration? ToMapsConfiguration(MapsConfigurationDto? dto)
        {
            if (dto == null)
                return null;

            var affilProductStrategy = Enum.TryParse<AffiliateProductStrategy>(dto.AffiliateProductStrategy, true, out var affiliateProductStrategy) ? affiliateProductStrategy : AffiliateProductStrategy.ActiveOnly;
            var affilApiStrategy = Enum.TryParse<AffiliatesApiStrategy>(dto.AffiliatesApiStrategy, true, out var affiliatesApiStrategy)
                ? affiliatesApiStrategy
                : AffiliatesApiStrategy.Default;
            var filterStrat = Enum.TryParse<FilterStrategy>(dto.FilterStrategy, true, out var filterStrategy) ? filterStrategy : FilterStrategy.None;

            return new MapsConfiguration
            {
                AffiliateProductStrategy = affilProductStrategy,
                AffiliatesApiStrategy = affilApiStrategy,
                FilterStrategy = filterStrat,
                MinSearchRadiusInMeters = dto.MinSearchRadiusInMeters,
                MaxSearchRadiusInMeters = dto.MaxSearchRadiusInMeters,
                CountryBoundingBoxes = ToTerritoryBoundingBox(dto.CountryBoundingBoxes)
            };
        }

        /// <summary>
        /// `Count &lt; 1` acts the same as an empty check. Boxes are copied in order with their
        /// coordinates unchanged. IsMain is copied per box, so zero or several main boxes pass
        /// through exactly as given.
        /// </summary>
        private static List<TerritoryBoundingBox> ToTerritoryBoundingBox(IList<TerritoryBoundingBoxDto>? dto)
        {
            if (dto == null || dto.Count < 1)
                return new List<TerritoryBoundingBox>();
            else
            {
                var boundingBoxList = new List<TerritoryBoundingBox>();
                foreach (var item in dto)
                    boundingBoxList.Add(new TerritoryBoundingBox
                    {
                        IsMain = item.IsMain,
                        MinimumLatitude = item.MinimumLatitude,
                        MaximumLatitude = item.MaximumLatitude,
                        MinimumLongitude = item.MinimumLongitude,
                        MaximumLongitude = item.MaximumLongitude
                    });
                return boundingBoxList;
            }
        }

        /// <summary>
        /// Features already use the model type. The entries are placed into a new list without
        /// conversion, so adding to or removing from the returned list does not change the DTO's
        /// list.
        /// </summary>
        private static List<Feature> ToFeatures(IList<Feature>? dtos)
        {
            if (dtos == null || dtos.Count == 0)
                return new List<Feature>(0);
            else
            {
                var features = new List<Feature>();

                foreach (var item in dtos)
                {
                    features.Add(item);
                }

                return features;
            }
        }

        /// <summary>
        /// The Deals, News, Outlets and VeltalixBenefits converters share one shape. Each parses
        /// BrowserAuthentificationStrategy case-insensitively, falls back to WeblinkPageFragment
        /// for null or unknown text, and copies AutoconnectTarget and Content unchanged.
        /// </summary>
        private static DealsLinkConfiguration? ToDealsLinkConfiguration(DealsLinkConfigurationDto? dto)
        {
            if (dto == null)
                return null;
            
            var result = Enum.TryParse<BrowserAuthentificationStrategy>(dto.BrowserAuthentificationStrategy, true, out var browserStrategy) ? browserStrategy : BrowserAuthentificationStrategy.WeblinkPageFragment;

            return new DealsLinkConfiguration
            {
                AutoconnectTarget = dto.AutoconnectTarget,
                Content = dto.Content,
                BrowserAuthentificationStrategy = result,
            };
        }

        /// <summary>
        /// Same mapping as ToDealsLinkConfiguration, applied to the news link, with the same
        /// WeblinkPageFragment fallback.
        /// </summary>
        private static NewsLinkConfiguration? ToNewsLinkConfiguration(NewsLinkConfigurationDto? dto)
        {
            if (dto == null)
                return null;

            var result = Enum.TryParse<BrowserAuthentificationStrategy>(dto.BrowserAuthentificationStrategy, true, out var browserStrategy) ? browserStrategy : BrowserAuthentificationStrategy.WeblinkPageFragment;

            return new NewsLinkConfiguration
            {
                AutoconnectTarget = dto.AutoconnectTarget,
                Content = dto.Content,
                BrowserAuthentificationStrategy = result,
            };
        }

        /// <summary>
        /// Same mapping as ToDealsLinkConfiguration, applied to the outlets link, with the same
        /// WeblinkPageFragment fallback.
        /// </summary>
        private static OutletsLinkConfiguration? ToOutletsLinkConfiguration(OutletsLinkConfigurationDto? dto)
        {
            if (dto == null)
                return null;

            var result = Enum.TryParse<BrowserAuthentificationStrategy>(dto.BrowserAuthentificationStrategy, true, out var browserStrategy) ? browserStrategy : BrowserAuthentificationStrategy.WeblinkPageFragment;

            return new OutletsLinkConfiguration
            {
                AutoconnectTarget = dto.AutoconnectTarget,
                Content = dto.Content,
                BrowserAuthentificationStrategy = result,
            };
        }

        /// <summary>
        /// Same mapping as ToDealsLinkConfiguration, applied to the VeltalixBenefits link, with the
        /// same WeblinkPageFragment fallback.
        /// </summary>
        private static VeltalixBenefitsLinkConfiguration? ToVeltalixBenefitsLinkConfiguration(VeltalixBenefitsLinkConfigurationDto? dto)
        {
            if (dto == null)
                return null;

            var result = Enum.TryParse<BrowserAuthentificationStrategy>(dto.BrowserAuthentificationStrategy, true, out var browserStrategy) ? browserStrategy : BrowserAuthentificationStrategy.WeblinkPageFragment;

            return new VeltalixBenefitsLinkConfiguration
            {
                AutoconnectTarget = dto.AutoconnectTarget,
                Content = dto.Content,
                BrowserAuthentificationStrategy = result,                
            };
        }

        /// <summary>
        /// Sections and displayed identifiers are converted independently. Both are always lists
        /// when the DTO itself is present.
        /// </summary>
        private CardSettingsConfiguration? ToCardSettingsConfiguration(CardSettingsConfigurationDto? dto)
        {
            if (dto == null)
                return null;

            return new CardSettingsConfiguration
            {
                Sections = ToCardSettingsSectionConfiguration(dto.Sections),
                DisplayedIdentifiers = ToCardIdentifier(dto.DisplayedIdentifiers)
            };
        }

        /// <summary>
        /// Parses each name case-insensitively. Unrecognised or null names become
        /// CardIdentifiers.None and keep their position, so the count, order and duplicates of the
        /// input are all preserved. Enum.TryParse also accepts numeric text, which parses to that
        /// numeric value even when no member defines it.
        /// </summary>
        private static IList<CardIdentifiers> ToCardIdentifier(IList<string>? dtos)
        {
            if (dtos == null || dtos.Count == 0)
                return new List<CardIdentifiers>(0);
            else
            {
                var identifierList = new List<CardIdentifiers>();

                foreach (var item in dtos)
                {
                    var result = Enum.TryParse<CardIdentifiers>(item, true, out var identifier) ? identifier : CardIdentifiers.None;
                    identifierList.Add(result);
                }

                return identifierList;
            }
        }

        /// <summary>
        /// Each section's Category falls back to the CardSettingsCategory default, and its settings
        /// go through ToSettings. Sections are kept in input order.
        /// </summary>
        private IList<CardSettingsSectionConfiguration> ToCardSettingsSectionConfiguration(IList<CardSettingsSectionConfigurationDto>? dtos)
        {
            if (dtos == null || dtos.Count == 0)
                return new List<CardSettingsSectionConfiguration>(0);
            else
            {
                var sections = new List<CardSettingsSectionConfiguration>();
                foreach (var item in dtos)
                {
                    var section = new CardSettingsSectionConfiguration
                    {
                        Category = Enum.TryParse<CardSettingsCategory>(item.Category, true, out var category) ? category : default,
                        Settings = ToSettings(item.Settings)
                    };

                    sections.Add(section);
                }

                return sections;
            }
        }

        /// <summary>
        /// This method is internal rather than private, so code elsewhere in the same assembly can
        /// call it. Null entries are skipped. Type falls back to the CardSettingsType default, and
        /// WebFlow is copied unchanged.
        /// </summary>
        internal static IList<Settings> ToSettings(IList<SettingsDto>? dtos)
        {
            if (dtos == null || dtos.Count == 0)
                return new List<Settings>(0);
            else
            {
                var settings = new List<Settings>();
                foreach (var item in dtos)
                {
                    if (item == null)
                    {
                        continue;
                    }
                    else
                    {
                        settings.Add(new Settings
                        {
                            Type = Enum.TryParse<CardSettingsType>(item.Type, true, out var type) ? type : default,
                            WebFlow = item.WebFlow
                        });
                    }
                }
                return settings;
            }
        }

        /// <summary>
        /// The fallbacks differ by field. Balance, balance-detail and transaction amounts fall back
        /// to SolidaireVR, while payment balance and replacement fee fall back to VR. For example,
        /// a BalanceAmountDisplay of "xyz" gives SolidaireVR, and a null PaymentBalanceDisplay
        /// gives VR.
        /// </summary>
        private static AmountDisplayConfiguration? ToAmountDisplayConfiguration(AmountDisplayConfigurationDto? dto)
        {
            if (dto == null)
                return null;

            return new AmountDisplayConfiguration
            {
                BalanceAmountDisplay = Enum.TryParse<AmountDisplayKind>(dto.BalanceAmountDisplay, true, out var kind) ? kind : AmountDisplayKind.SolidaireVR,
                BalanceDetailAmountDisplay = Enum.TryParse<AmountDisplayKind>(dto.BalanceDetailAmountDisplay, true, out var balance) ? balance : AmountDisplayKind.SolidaireVR,
                TransactionAmountDisplay = Enum.TryParse<AmountDisplayKind>(dto.TransactionAmountDisplay, true, out var transactions) ? transactions : AmountDisplayKind.SolidaireVR,
                PaymentBalanceDisplay = Enum.TryParse<AmountDisplayKind>(dto.PaymentBalanceDisplay, true, out var payment) ? payment : AmountDisplayKind.VR,
                ReplacementFeeAmountDisplay = Enum.TryParse<AmountDisplayKind>(dto.ReplacementFeeAmountDisplay, true, out var replacementFee) ? replacementFee : AmountDisplayKind.VR
            };
        }

        /// <summary>
        /// Page and Compatibility are copied per item, in input order, with no parsing.
        /// </summary>
        private List<TutorialConfiguration> ToTutorialConfiguration(List<TutorialConfigurationDto>? dto)
        {
            if (dto == null || dto.Count == 0)
                return new List<TutorialConfiguration>();
            else
            {
                var tutorialConfigurationList = new List<TutorialConfiguration>();
                foreach (var item in dto)
                {
                    tutorialConfigurationList.Add(new TutorialConfiguration
                    {
                        Page = item.Page,
                        Compatibility = item.Compatibility
                    });
                }
                return tutorialConfigurationList;
            }
        }

        /// <summary>
        /// ShouldApplyPhoneValidations is copied unchanged. The methods list is always present, and
        /// it is empty when the DTO has none.
        /// </summary>
        private ContactUsConfiguration? ToContactUsConfigurations(ContactUsConfigurationDto? dto)
        {
            if (dto == null)
                return null;

            return new ContactUsConfiguration
            {
                ShouldApplyPhoneValidations = dto.ShouldApplyPhoneValidations,
                ContactUsMethods = ToContactUsMethodsConfigurations(dto.ContactUsMethods)
            };
        }

        /// <summary>
        /// Null entries are dropped, because ToContactUsMethodsConfiguration returns null for them,
        /// so the output can be shorter than the input.
        /// </summary>
        private List<ContactUsMethodsConfiguration> ToContactUsMethodsConfigurations(List<ContactUsMethodsConfigurationDto>? contactUsMethodsDto)
        {
            if (contactUsMethodsDto == null || contactUsMethodsDto.Count == 0)
                return new List<ContactUsMethodsConfiguration>(0);
            else
            {
                var contactUsMethods = new List<ContactUsMethodsConfiguration>();
                foreach (var item in contactUsMethodsDto)
                {
                    var method = ToContactUsMethodsConfiguration(item);
                    if (method != null)
                    {
                        contactUsMethods.Add(method);
                    }
                }
                return contactUsMethods;
            }
        }

        /// <summary>
        /// Type falls back to the ContactUsTypes default when unrecognised; Content is copied
        /// unchanged.
        /// </summary>
        private static ContactUsMethodsConfiguration? ToContactUsMethodsConfiguration(ContactUsMethodsConfigurationDto? dto)
        {
            if (dto == null)
                return null;

            return new ContactUsMethodsConfiguration
            {
                Content = dto.Content,
                Type = Enum.TryParse<ContactUsTypes>(dto.Type, true, out var type) ? type : default
            };
        }

        /// <summary>
        /// AmountDisplay is parsed into BalanceAmountDisplayType and falls back to that enum's
        /// default. IsLoadedDateVisible and TopUpBalanceDetailsBannerDisplay are copied unchanged.
        /// </summary>
        private static BalanceDetailsConfiguration? ToBalanceDetailsConfigurations(BalanceDetailsConfigurationDto? balanceDetailsDto)
        {
            if (balanceDetailsDto == null)
                return null;

            return new BalanceDetailsConfiguration
            {
                IsLoadedDateVisible = balanceDetailsDto.IsLoadedDateVisible,
                AmountDisplay = Enum.TryParse<BalanceAmountDisplayType>(balanceDetailsDto.AmountDisplay, true, out var displayType) ? displayType : default,
                TopUpBalanceDetailsBannerDisplay = balanceDetailsDto.TopUpBalanceDetailsBannerDisplay
            };
        }

        /// <summary>
        /// Both fields are copied unchanged; a null DTO yields null.
        /// </summary>
        private static CardUsageInformation? ToCardsUsageInformation(CardUsageInformationDto? dto)
        {
            if (dto == null)
                return null;

            return new CardUsageInformation
            {
                ContentType = dto.ContentType,
                ShouldDisplayNativeImage = dto.ShouldDisplayNativeImage
            };
        }

        /// <summary>
        /// Only StatusType is carried over into the transactions model.
        /// </summary>
        private static Models.Configuration.Transactions? ToTransactions(TransactionsDto? dto)
        {
            if (dto == null)
                return null;
            return new Models.Configuration.Transactions
            {
                StatusType = dto.StatusType,
            };
        }

        /// <summary>
        /// The SMS payment converters follow the link pattern above, including the
        /// WeblinkPageFragment fallback. The DTO property is spelled
        /// BrowserAuthentificationStrategy, while the model property is spelled
        /// BrowserAuthenticationStrategy.
        /// </summary>
        private static SmsPaymentConfiguration? ToSmsPaymentConfiguration(SmsPaymentConfigurationDto? dto)
        {
            if (dto == null)
                return null;

            var result = Enum.TryParse<BrowserAuthentificationStrategy>(dto.BrowserAuthentificationStrategy, true, out var browserStrategy) ? browserStrategy : BrowserAuthentificationStrategy.WeblinkPageFragment;

            return new SmsPaymentConfiguration
            {
                AutoconnectTarget = dto.AutoconnectTarget,
                Content = dto.Content,
                BrowserAuthenticationStrategy = result,
            };
        }

        /// <summary>
        /// Same mapping as ToSmsPaymentConfiguration, applied to the statements section.
        /// </summary>
        private static SmsPaymentStatementsConfiguration? ToSmsPaymentStatementsConfiguration(SmsPaymentStatementsConfigurationDto? dto)
        {
            if (dto == null)
                return null;

            var result = Enum.TryParse<BrowserAuthentificationStrategy>(dto.BrowserAuthentificationStrategy, true, out var browserStrategy) ? browserStrategy : BrowserAuthentificationStrategy.WeblinkPageFragment;

            return new SmsPaymentStatementsConfiguration
            {
                AutoconnectTarget = dto.AutoconnectTarget,
                Content = dto.Content,
                BrowserAuthenticationStrategy = result,
            };
        }

        /// <summary>
        /// Same mapping as ToSmsPaymentConfiguration, applied to the ask-for-funds section.
        /// </summary>
        private static SmsPaymentAskForFundsConfiguration? ToSmsPaymentAskForFundsConfiguration(SmsPaymentAskForFundsConfigurationDto? dto)
        {
            if (dto == null)
                return null;

            var result = Enum.TryParse<BrowserAuthentificationStrategy>(dto.BrowserAuthentificationStrategy, true, out var browserStrategy) ? browserStrategy : BrowserAuthentificationStrategy.WeblinkPageFragment;

            return new SmsPaymentAskForFundsConfiguration
            {
                AutoconnectTarget = dto.AutoconnectTarget,
                Content = dto.Content,
                BrowserAuthenticationStrategy = result,
            };
        }
    }
}
