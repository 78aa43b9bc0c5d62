/*
 * Converts the country technical configuration DTO into the CountryTechnicalConfiguration model.
 * The model covers the minimum app version, features, authentication, several API endpoints, the
 * account-creation wizard, wallet, legal, deep-linking, reset-password and data-controller
 * settings. Adapt hands most sections to a dedicated converter that returns null for a null
 * section, so a missing block leaves that model property null. List-shaped inputs come back as
 * empty lists or arrays, never null, and some converters drop null or blank entries. Enum strings
 * that don't parse fall back to a fixed member rather than failing.
 */
using DradaDor.Api.V1.Dtos.Configuration;
using DradaDor.Api.V1.Dtos.Configuration.TechnicalConfiguration;
using DradaDor.Base.Services;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using System;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Adapters.Configuration
{
    public class CountryTechnicalConfigurationAdapter : AdapterGetBase<CountryTechnicalConfigurationDto, CountryTechnicalConfiguration>
    {
        public override CountryTechnicalConfiguration Adapt(CountryTechnicalConfigurationDto dto)
        {
            if (dto == null)
                return null;

            // The TryParse result is ignored: on failure the out value is null, so a missing or
            // malformed version leaves MinimumApplicationVersion null. "2.1.0" parses, but "2"
            // does not, because at least a major and a minor part are required.
            Version.TryParse(dto.MinimumApplicationVersion, out var parsedVersion);

            var technicalConfiguration = new CountryTechnicalConfiguration
            {
                MinimumApplicationVersion = parsedVersion,
                TimeoutInSeconds = dto.TimeoutInSeconds,
                Features = ToFeatures(dto.Features),
                Authentication = ToAuthenticationConfiguration(dto.Authentication),
                ChallengeApi = ToApiConfiguration(dto.ChallengeApi),
                BenefitsApi = ToApiConfiguration(dto.BenefitsApi),
                MerchantEmvApi = ToApiConfiguration(dto.MerchantEmvApi),
                GooglePlacesApi = ToGooglePlacesApi(dto.GooglePlacesPlacesApi),
                CreateAccount = WizardConfigurationAdapterHelpers.ToWizardConfiguration(dto.CreateAccount),
                PrivacyPolicy = dto.PrivacyPolicy,
                Wallet = ToWalletConfiguration(dto.Wallet),
                Legals = ToLegalsConfiguration(dto.Legals),
                DeepLinkingActions = ToDeepLinkingActionsConfiguration(dto.DeepLinkingActions),
                ResetPassword = ToResetPasswordConfiguration(dto.ResetPassword),
                DataControllerInformation = ToDataControllerInformation(dto.DataControllerInformation),
            };

            return technicalConfiguration;
        }

        /// <summary>
        /// Builds one EntityConfiguration per entry and keeps their order; a null list yields an
        /// empty list rather than null.
        /// </summary>
        private List<EntityConfiguration> ToDataControllerInformationName(List<EntityConfigurationDto> dto)
        {
            if (dto == null)
                return new List<EntityConfiguration>(0);

            var list = new List<EntityConfiguration>();

            foreach (var value in dto)
            {
                var entityConfiguration = new EntityConfiguration()
                {
                    Culture = ToEntityCultureType(value.Culture),
                    Value = value.Value
                };
                list.Add(entityConfiguration);
            }

            return list;
        }


        private EntityCultureType ToEntityCultureType(string culture)
        {
            // Parsing ignores case, so "frch" and "FRCH" both give FrCh, and null or an unknown
            // name also gives FrCh. Enum.TryParse accepts numeric strings too, even for values
            // with no named member.
            return Enum.TryParse<EntityCultureType>(culture, true, out var entityCultureType) ? entityCultureType : EntityCultureType.FrCh;
        }

        /// <summary>
        /// Returns null for a null DTO; otherwise only the Name entries are converted.
        /// </summary>
        private DataControllerInformationConfiguration ToDataControllerInformation(DataControllerInformationDto dto)
        {
            if (dto == null)
                return null;

            var dataControllerInformation = new DataControllerInformationConfiguration()
            {
                Name = ToDataControllerInformationName(dto.Name),
            };

            return dataControllerInformation;
        }

        private LegalsConfiguration ToLegalsConfiguration(LegalsConfigurationDto dto)
        {
            if (dto == null)
                return null;

            return new LegalsConfiguration()
            {
                IsPrivacyPolicyLinkRetrievedFromApi = dto.IsPrivacyPolicyLinkRetrievedFromApi,
                IsTermsAndConditionsLinkRetrievedFromApi = dto.IsTermsAndConditionsLinkRetrievedFromApi
            };
        }

        private WalletConfiguration ToWalletConfiguration(WalletConfigurationDto dto)
        {
            if (dto == null)
                return null;

            return new WalletConfiguration()
            {
                ProviderId = dto.ProviderId,
                ConnectionUrl = dto.ConnectionUrl,
                WalletApplicationId = dto.WalletApplicationId,
            };
        }

        /// <summary>
        /// ApiKey and the URIs are taken as given; nothing is validated or built here.
        /// </summary>
        private GooglePlacesApiConfiguration ToGooglePlacesApi(GooglePlacesApiConfigurationDto dto)
        {
            if (dto == null)
                return null;

            var api = new GooglePlacesApiConfiguration
            {
                Language = dto.Language,
                ApiKey = dto.ApiKey,
                Location = dto.Location,
                DetailsUri = dto.DetailsUri,
                SearchUri = dto.SearchUri,
                SearchType = dto.SearchType,
                Channel = dto.Channel,
                RestrictToCountry = dto.RestrictToCountry
            };

            return api;
        }

        private AuthenticationConfiguration ToAuthenticationConfiguration(AuthenticationConfigurationDto dto)
        {
            if (dto == null)
                return null;

            // The three scope lists are filtered independently by ToScope, and the token and
            // autoconnect target sections go through their own converters.
            var authentication = new AuthenticationConfiguration
            {
                Uri = dto.Uri,
                ClientId = dto.ClientId,
                ClientSecret = dto.ClientSecret,
                Tenant = dto.Tenant,
                Prompt = dto.Prompt,
                Display = dto.Display,
                LowScopes = ToScope(dto.LowScopes),
                HighScopes = ToScope(dto.HighScopes),
                Scope = ToScope(dto.Scope),
                RedirectUri = dto.RedirectUri,
                Token = ToTokenConfiguration(dto.Token),
                AutoconnectTargets = ToAutoconnectTargets(dto.AutoconnectTargets),
            };

            return authentication;
        }

        /// <summary>
        /// Copies the entries into a new list, so later changes to the DTO list leave the model
        /// list unchanged; null or empty input gives an empty list.
        /// </summary>
        private List<Feature> ToFeatures(IList<Feature> dtos)
        {
            if (dtos == null || dtos.Count == 0)
                return new List<Feature>(0);

            var list = new List<Feature>();

            foreach (var value in dtos)
            {
                list.Add(value);
            }

            return list;
        }

        private TokenConfiguration ToTokenConfiguration(TokenConfigurationDto dto)
        {
            if (dto == null)
                return null;

            var token = new TokenConfiguration
            {
                GrantType = dto.GrantType,
                RefreshGrantType = dto.RefreshGrantType,
                AutoconnectGrantType = dto.AutoconnectGrantType
            };

            return token;
        }

        /// <summary>
        /// Null targets are skipped and the rest keep their order, so three entries with a null in
        /// the middle give a two-element array.
        /// </summary>
        private AutoconnectTarget[] ToAutoconnectTargets(IList<AutoconnectTargetDto> dtos)
        {
            if (dtos == null || dtos.Count == 0)
                return new AutoconnectTarget[0];

            var list = new List<AutoconnectTarget>();

            foreach (var value in dtos)
            {
                var target = ToAutoconnectTarget(value);
                if (target is null)
                    continue;
                list.Add(target);
            }

            return list.ToArray();
        }

        private AutoconnectTarget ToAutoconnectTarget(AutoconnectTargetDto dto)
        {
            if (dto == null)
                return null;

            var target = new AutoconnectTarget
            {
                Id = dto.Id,
                Value = dto.Value,
                TokenQueryParameterName = dto.TokenQueryParameterName
            };

            return target;
        }

        /// <summary>
        /// Headers are copied into a new dictionary, which is empty when the DTO has none, so
        /// callers can enumerate it without a null check. The copy uses the default comparer, so
        /// key lookup is case-sensitive whatever comparer the source used.
        /// </summary>
        private ApiConfiguration ToApiConfiguration(BenefitsApiConfigurationDto dto)
        {
            if (dto == null)
                return null;

            var api = new ApiConfiguration
            {
                Uri = dto.Uri,
                CardCacheTimeOut = dto.CardCacheTimeOut,
                Headers = dto.Headers != null ? new Dictionary<string, string>(dto.Headers) : new Dictionary<string, string>(),
                AcceptLanguage = dto.AcceptLanguage,
                ApiVersion = dto.ApiVersion
            };

            return api;
        }

        /// <summary>
        /// Drops null, empty and whitespace-only scopes but keeps the others untrimmed: ["openid",
        /// " ", null, "profile"] becomes ["openid", "profile"].
        /// </summary>
        private string[] ToScope(IList<string> dtos)
        {
            if (dtos == null || dtos.Count == 0)
                return new string[0];

            var list = new List<string>();

            foreach (var value in dtos)
            {
                if (string.IsNullOrWhiteSpace(value))
                    continue;

                list.Add(value);
            }

            return list.ToArray();
        }

        /// <summary>
        /// Returns a new list with the same actions in the same order, or an empty list for null or
        /// empty input.
        /// </summary>
        private List<DeepLinkingActionType> ToDeepLinkingActionsConfiguration(List<DeepLinkingActionType> deepLinkingActionsDto)
        {
            if (deepLinkingActionsDto == null || deepLinkingActionsDto.Count == 0)
                return new List<DeepLinkingActionType>();

            var list = new List<DeepLinkingActionType>();

            foreach (var value in deepLinkingActionsDto)
            {
                list.Add(value);
            }

            return list;
        }

        private ResetPasswordConfiguration ToResetPasswordConfiguration(ResetPasswordConfigurationDto resetPasswordDto)
        {
            if (resetPasswordDto == null)
                return null;

            return new ResetPasswordConfiguration()
            {
                MaximumResets = resetPasswordDto.MaximumResets,
                PeriodLimit = resetPasswordDto.PeriodLimit,
                PeriodType = Enum.TryParse<PeriodType>(resetPasswordDto.PeriodType, true, out var periodTypes) ? periodTypes : PeriodType.Miliseconds,
                RedirectUri = resetPasswordDto.RedirectUri,
                IsEmailLoginData = resetPasswordDto.IsEmailLoginData
            };
        }
    }
}
