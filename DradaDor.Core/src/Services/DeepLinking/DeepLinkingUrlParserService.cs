/*
 * Recognises app deep-link URLs by path fragment and pulls code and username parameters from their
 * query string. It also checks the country technical configuration to see whether the link's
 * action is enabled. GetPageType maps a URL to an action type, and IsFeatureSupportedAsync tests
 * that type against the configured list of allowed actions. The query getters each parse the URL
 * on their own and share no state.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models.Enums;
using DradaDor.Models.Configuration;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Utilities;

namespace DradaDor.Core.Services.DeepLinking
{
    public class DeepLinkingUrlParserService : IDeepLinkingUrlParserService
    {
        /// <summary>
        /// These are matched as substrings anywhere in the path, ignoring case, so a path such as
        /// /fr/app/user/change-email also matches.
        /// </summary>
        const string ChangeEmailUrlPath = "/app/user/change-email";
        const string ActivateAccountUrlPath = "/app/user/activate-account";
        const string ResetAccountUrlPath = "/app/user/reset-password";
        const string BatchDeeplink = "/notification";

        private readonly ICountryTechnicalConfigurationProvider _technicalConfigurationProvider;

        public DeepLinkingUrlParserService(
            ICountryTechnicalConfigurationProvider technicalConfigurationProvider)
        {
            _technicalConfigurationProvider = technicalConfigurationProvider;
        }

        public DeepLinkingActionType GetPageType(string url)
        {
            if (url == null)
            {
                return DeepLinkingActionType.NotPage;
            }

            var uri = new Uri(url, UriKind.Absolute);

            if (uri.AbsolutePath.Contains(ChangeEmailUrlPath, StringComparison.OrdinalIgnoreCase))
            {
                return DeepLinkingActionType.ChangeEmail;
            }

            if (uri.AbsolutePath.Contains(ActivateAccountUrlPath, StringComparison.OrdinalIgnoreCase))
            {
                return DeepLinkingActionType.ActiveAccount;
            }

            if (uri.AbsolutePath.Contains(ResetAccountUrlPath, StringComparison.OrdinalIgnoreCase))
            {
                return DeepLinkingActionType.ResetPassword;
            }

            if (uri.AbsolutePath.Contains(BatchDeeplink, StringComparison.OrdinalIgnoreCase))
            {
                return DeepLinkingActionType.BatchDeeplink;
            }

            return DeepLinkingActionType.NotPage;
        }

        /// <summary>
        /// Unlike GetPageType, this searches the whole url string, query included, and builds no
        /// Uri. It returns false for null or blank input and accepts relative urls.
        /// </summary>
        public bool IsUrlOfDeepLinkType(string url)
        {
            if (string.IsNullOrWhiteSpace(url))
            {
                return false;
            }

            return url.Contains(ChangeEmailUrlPath, StringComparison.OrdinalIgnoreCase)
                   || url.Contains(ActivateAccountUrlPath, StringComparison.OrdinalIgnoreCase)
                   || url.Contains(ResetAccountUrlPath, StringComparison.OrdinalIgnoreCase)
                   || url.Contains(BatchDeeplink, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns the first value of the username query parameter, or null when the parameter is
        /// absent or has no values. Any values after the first are ignored.
        /// </summary>
        public string GetUsername(string url)
        {
            var parameters = UriUtilities.ParseQuery(url);

            if (parameters.TryGetValue("username", out var username) &&
                username.Count > 0)
            {
                return username[0];
            }

            return null;
        }

        /// <summary>
        /// Follows the same first-value-or-null rule as GetUsername, here for validation_code.
        /// GetVerificationCode and GetActivationCode below do the same for their own parameter
        /// names.
        /// </summary>
        public string GetValidationCode(string url)
        {
            var parameters = UriUtilities.ParseQuery(url);

            if (parameters.TryGetValue("validation_code", out var validationCode) &&
                validationCode.Count > 0)
            {
                return validationCode[0];
            }

            return null;
        }

        public string GetVerificationCode(string url)
        {
            var parameters = UriUtilities.ParseQuery(url);

            if (parameters.TryGetValue("verification_code", out var verificationCode) &&
                verificationCode.Count > 0)
            {
                return verificationCode[0];
            }

            return null;
        }

        public string GetActivationCode(string url)
        {
            var parameters = UriUtilities.ParseQuery(url);

            if (parameters.TryGetValue("activation_code", out var activationCode) &&
                activationCode.Count > 0)
            {
                return activationCode[0];
            }

            return null;
        }

        /// <summary>
        /// Loads the technical configuration and returns false when it or its action list is
        /// missing; otherwise it checks whether the url's action type is listed. A url with no
        /// recognised path maps to NotPage, so it counts as supported only if NotPage itself is
        /// listed.
        /// </summary>
        public async Task<bool> IsFeatureSupportedAsync(string url, CancellationToken cancellationToken)
        {
            var configuration = await _technicalConfigurationProvider.GetTechnicalConfigurationAsync(cancellationToken, false).ConfigureAwait(false);
            if (configuration?.DeepLinkingActions is null)
            {
                return false;
            }

            var action = GetPageType(url);

            return configuration.DeepLinkingActions.Contains(action);
        }
    }
}
