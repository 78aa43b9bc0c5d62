/*
 * Builds a new account from the create-account wizard's stored answers and sends it to the account
 * service. The answers are read through the base class's GetParameter, and the step list through
 * GetStepsAsync. Per-step settings, such as phone prefix handling, come from the country technical
 * configuration's CreateAccount.Native steps, matched by key. CallWizardApiAsync gathers every
 * answer first and then makes a single CreateAsync call.
 */
namespace DradaDor.Core.Services.Account
{
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using DradaDor.Base.Services.Configuration.State;
    using DradaDor.Core.Constants;
    using DradaDor.Models;
    using DradaDor.Models.Configuration;
    using DradaDor.Repository.Core.ConfigurationState;
    using DradaDor.Repository.Core.CreateAccount;

    /// <inheritdoc cref="ICreateAccountService"/>
    public class CreateAccountService : WizardServiceBase, ICreateAccountService
    {
        /// <summary>
        /// May be null; when it is, CallWizardApiAsync builds the account but sends nothing.
        /// </summary>
        private readonly IAccountService _accountService;

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateAccountService"/> class.
        /// </summary>
        /// <param name="countryTechnicalConfigurationProvider">The configuration provider</param>
        /// <param name="countryFeaturesConfigurationProvider">The features configuration provider.</param>
        /// <param name="createAccountWizardInMemoryRepository">The repository where we want to save all the wizard data.</param>
        /// <param name="accountService">The account service.</param>
        public CreateAccountService(
            ICountryTechnicalConfigurationProvider countryTechnicalConfigurationProvider,
            ICountryFeaturesConfigurationProvider countryFeaturesConfigurationProvider,
            ICreateAccountInMemoryRepository createAccountWizardInMemoryRepository,
            IAccountService accountService)
            : base(countryTechnicalConfigurationProvider, countryFeaturesConfigurationProvider, createAccountWizardInMemoryRepository) => _accountService = accountService;

        protected override string OriginNavigationKey => NavigationPagesKeys.IntroductivePage;

        /// <inheritdoc />
        public async Task<WizardStepParametersConfiguration> GetStepParametersAsync(
           string navigationKey,
           CancellationToken cancellationToken) =>
            (await CountryTechnicalConfigurationProvider.GetTechnicalConfigurationAsync(cancellationToken, true).ConfigureAwait(false))?.CreateAccount?.Native?.Steps?.Find(x => x.Key == navigationKey)?.Parameters;

        /// <inheritdoc />
        public override async Task<int> GetStepsCountAsync(CancellationToken cancellationToken)
        {
            // Null steps, meaning no configured step list, give a count of 0 rather than an
            // exception.
            var steps = await GetStepsAsync(cancellationToken).ConfigureAwait(false);

            if (steps == null)
            {
                return 0;
            }

            var stepsCount = steps.Count;

            // The check-your-email step is not counted as a step. For example, five configured
            // steps that include it give a count of 4.
            if (steps.Contains("CheckYourEmail"))
            {
                stepsCount--;
            }

            return stepsCount;
        }

        /// <summary>
        /// Returns (false, false) unless the configured steps include the GDPR step. When they do,
        /// the first value is true and the second is the stored GDPR answer parsed as a boolean.
        /// </summary>
        private async Task<(bool isGdprActive, bool gdprValue)> CheckIfGdprIsActiveAndGetItsValueAsync(CancellationToken cancellationToken)
        {
            var steps = await GetStepsAsync(cancellationToken).ConfigureAwait(false);

            if (steps == null)
            {
                return (false, false);
            }

            if (!steps.Contains(NavigationKeysConstants.Gdpr))
            {
                return (false, false);
            }

            // bool.TryParse leaves the value false on failure, so a missing answer, or one such as
            // "yes", counts as not accepted. Only "true" in any letter case gives true.
            _ = bool.TryParse(GetParameter(NavigationKeysConstants.Gdpr), out var gdprResult);

            return (true, gdprResult);
        }

        /// <summary>
        /// Gives the terms-and-conditions answer only when that step is configured. A missing or
        /// unparsable answer gives false, as in the GDPR check.
        /// </summary>
        private async Task<bool> GetTermsAndConditionsAsync(CancellationToken cancellationToken)
        {
            var steps = await GetStepsAsync(cancellationToken).ConfigureAwait(false);

            if (steps == null)
            {
                return false;
            }

            if (!steps.Contains(NavigationKeysConstants.TermsAndConditions))
            {
                return false;
            }

            _ = bool.TryParse(GetParameter(NavigationKeysConstants.TermsAndConditions), out var termsAndConditionsAccepted);

            return termsAndConditionsAccepted;
        }

        /// <summary>
        /// Call Api to create an account.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        public override async Task CallWizardApiAsync(CancellationToken cancellationToken)
        {
            // Null when the step has no configuration or no answer; see GetPhoneNumberAsync.
            var phoneNumber = await GetPhoneNumberAsync(NavigationKeysConstants.PhoneNumber, cancellationToken).ConfigureAwait(false);
            var optInParameters = new OptInCreateAccountWizard(GetParameter(NavigationKeysConstants.CreateAccountOptIns));
            // When the GDPR step is active, its answer also sets HasAcceptedTermsAndConditions,
            // and the separate terms answer is ignored. When it is inactive, HasAcceptedGdpr is
            // always false.
            var (isGdprActive, hasAcceptedGdpr) = await CheckIfGdprIsActiveAndGetItsValueAsync(cancellationToken).ConfigureAwait(false);
            var hasAcceptedPreviousTermsAndConditions = await GetTermsAndConditionsAsync(cancellationToken).ConfigureAwait(false);

            // Only HomeAddress is read with a null-conditional: its conversion gives null for a
            // missing answer, while the Email and IdNumber conversions give an empty wizard, so a
            // missing answer for either one is sent as null.
            var account = new Models.Account
            {
                FirstName = GetParameter(NavigationKeysConstants.CreateAccountFirstName),
                BirthDate = GetBirthDateParameter(NavigationKeysConstants.BirthDate),
                LastName = GetParameter(NavigationKeysConstants.LastName),
                HomeAddress = ((AddressCreateAccountWizard)GetParameter(NavigationKeysConstants.CreateAccountHomeAddress))?.UserProfileAddress,
                Username = ((EmailAccountWizard)GetParameter(NavigationKeysConstants.Email)).FirstEmail,
                Password = GetParameter(NavigationKeysConstants.Password),
                IdNumber = ((IdDocumentCreateAccountWizard)GetParameter(NavigationKeysConstants.IdNumber)).IdNumber,
                PhoneNumber = phoneNumber,
                HasAcceptedTermsAndConditions = isGdprActive ? hasAcceptedGdpr : hasAcceptedPreviousTermsAndConditions,
                HasAcceptedGdpr = isGdprActive && hasAcceptedGdpr,
                OptIns = optInParameters.OptIns
            };

            // Without an account service, the assembled account is dropped silently.
            if (_accountService != null)
            {
                await _accountService.CreateAsync(account, cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Supplies the base class with the native create-account wizard configuration. It gives
        /// null if any link in the configuration chain is missing.
        /// </summary>
        protected override async Task<WizardNativeConfiguration> GetWizardConfigurationAsync(CancellationToken cancellationToken) =>
          (await CountryTechnicalConfigurationProvider.GetTechnicalConfigurationAsync(cancellationToken, true).ConfigureAwait(false))?.CreateAccount?.Native;

        /// <summary>
        /// Null or whitespace keys are rejected before the lookup. The lookup uses List.Contains,
        /// which is exact, case-sensitive string equality, so a key must match one of the listed
        /// constants character for character.
        /// </summary>
        protected override bool IsNavigationKeyAValidStepType(string navigationKey) =>
            string.IsNullOrWhiteSpace(navigationKey) != true &&
            new List<string>()
            {
                    NavigationKeysConstants.CreateAccountFirstName,
                    NavigationKeysConstants.BirthDate,
                    NavigationKeysConstants.LastName,
                    NavigationKeysConstants.PhoneNumber,
                    NavigationKeysConstants.BirthDate,
                    NavigationKeysConstants.Email,
                    NavigationKeysConstants.Password,
                    NavigationKeysConstants.TermsAndConditions,
                    NavigationKeysConstants.CheckYourEmail,
                    NavigationKeysConstants.IdNumber,
                    NavigationKeysConstants.CreateAccountOptIns,
                    NavigationKeysConstants.CreateAccountHomeAddress,
                    NavigationKeysConstants.Gdpr,
            }.Contains(navigationKey);

        /// <summary>
        /// Needs both the step configuration and a stored answer, and returns null if either is
        /// missing. PrefixNotRequired set to true returns the bare number. Otherwise the prefix is
        /// prepended, with a space only when PrefixDelimiter is true: prefix "+44" and number
        /// "7000" give "+44 7000", or else "+447000".
        /// </summary>
        private async Task<string> GetPhoneNumberAsync(string step, CancellationToken cancellationToken)
        {
            var stepParameters = await GetStepParametersAsync(step, cancellationToken).ConfigureAwait(false);

            var parameter = (PhoneNumberPrefixCreateAccountWizard)GetParameter(step);

            if (stepParameters == null || parameter == null)
            {
                return null;
            }

            if (stepParameters.PrefixNotRequired.HasValue && stepParameters.PrefixNotRequired.Value)
            {
                return parameter.PhoneNumber;
            }

            return stepParameters.PrefixDelimiter ?
                $"{parameter.PrefixNumber} {parameter.PhoneNumber}" :
                $"{parameter.PrefixNumber}{parameter.PhoneNumber}";
        }

        /// <summary>
        /// Parses with DateTime.TryParse, which uses the current culture. A missing or unparsable
        /// answer gives null rather than a default date.
        /// </summary>
        private System.DateTime? GetBirthDateParameter(string step) => System.DateTime.TryParse(GetParameter(step), out var datetime) ? datetime : (System.DateTime?)null;
    }
}
