/*
 * Picks, among the device-compatible payment facades, the ones the country feature configuration
 * lists, and fans calls out to them: login and logout hooks, merged or single card visuals,
 * digitization eligibility, and the handling of GeneralPaymentException. Facades are indexed by
 * ServiceType once, lazily, on first lookup. Each lookup then reads the configuration again, so
 * the configured list decides both which providers are active and their order. Exception handling
 * first tries a dialog for the error message kind, then acts on the requested user action or
 * rethrows.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.ViewServices;
using DradaDor.Core.Services.Permission;
using DradaDor.Core.Services.Security;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Authorization;
using DradaDor.Models.Enums.Device;

namespace DradaDor.Core.Services.Payment
{
    public class PaymentManager : IPaymentManager
    {
        private readonly ICountryFeaturesConfigurationProvider _configurationProvider;
        private readonly IPermissionService _permissionService;
        private readonly IDialogService _dialogService;
        private readonly IDeviceSettingService _deviceSettingService;
        /// <summary>
        /// Keyed by ServiceType; holds only non-null, device-compatible facades, and is built on
        /// the first access to Value.
        /// </summary>
        private readonly Lazy<Dictionary<ContactLessPayment, IPaymentFacade>> _paymentProviders;

        /// <summary>
        /// The only service types IsCardEligibleForDigitizationOnlyAsync queries for a payment
        /// button.
        /// </summary>
        private static readonly ContactLessPayment[] DigitizablePaymentTypes =
        {
            ContactLessPayment.ApplePay,
            ContactLessPayment.GooglePay
        };

        /// <summary>
        /// Initializes a new instance of the <see cref="PaymentManager"/> class.
        /// </summary>
        /// <param name="paymentFacades">The list of provided <see cref="IPaymentFacade"/> instances.</param>
        /// <param name="configurationProvider">The configuration provider to determine active payment providers.</param>
        /// <param name="permissionService">The permission service.</param>
        /// <param name="dialogService">The dialog service.</param>
        /// <param name="deviceSettingService">The provider setting services.</param>
        public PaymentManager(IEnumerable<IPaymentFacade> paymentFacades,
            ICountryFeaturesConfigurationProvider configurationProvider, IPermissionService permissionService,
            IDialogService dialogService,
            IDeviceSettingService deviceSettingService)
        {
            _configurationProvider = configurationProvider;
            _permissionService = permissionService;
            _dialogService = dialogService;
            _deviceSettingService = deviceSettingService;
            // The factory captures the facade enumerable, so it is enumerated at the first lookup
            // and not here.
            _paymentProviders = new Lazy<Dictionary<ContactLessPayment, IPaymentFacade>>(() =>
                LazyInitPaymentProviders(paymentFacades));
        }

        /// <inheritdoc />
        public async Task StartPaymentServicesAsync(CancellationToken cancellationToken)
        {
            // Only the ApplePay provider is started, and only when it is configured, compatible
            // and implements IBootService; otherwise nothing runs.
            var paymentProvider = await GetPaymentProviderAsync(ContactLessPayment.ApplePay, cancellationToken);
            if (paymentProvider is IBootService classNameBindService)
            {
                await classNameBindService.StartPaymentServicesAsync(cancellationToken);
            }
        }

        /// <inheritdoc />
        public async Task WhenUserLoginAsync(CancellationToken cancellationToken)
        {
            var paymentProviders = await GetPaymentProvidersAsync(cancellationToken).ConfigureAwait(true);
            // GetPaymentProvidersAsync returns an empty list when nothing is configured, so this
            // branch covers the no-provider case.
            if (paymentProviders is null || !paymentProviders.Any())
            {
                return;
            }

            // All providers' login hooks run concurrently; WhenAll waits for every one and faults
            // if any of them faults.
            var tasks = new List<Task>();
            foreach (var paymentProvider in paymentProviders)
            {
                tasks.Add(paymentProvider.WhenUserLoginAsync(cancellationToken));
            }

            await Task.WhenAll(tasks).ConfigureAwait(true);
        }

        /// <inheritdoc />
        public async Task WhenUserLogoutAsync(CancellationToken cancellationToken)
        {
            var paymentProviders = await GetPaymentProvidersAsync(cancellationToken).ConfigureAwait(false);
            if (paymentProviders is null || !paymentProviders.Any())
            {
                return;
            }

            var tasks = new List<Task>();
            foreach (var paymentProvider in paymentProviders)
            {
                // Logout hooks run concurrently like the login ones, but continuations here do not
                // resume on the captured context.
                tasks.Add(paymentProvider.WhenUserLogoutAsync(cancellationToken));
            }

            await Task.WhenAll(tasks).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async Task<PaymentCardVisual> GetMergedVisualsAsync(Card card, CancellationToken cancellationToken)
        {
            var tasks = new List<Task<PaymentCardVisual>>();

            var paymentProviders = await GetPaymentProvidersAsync(cancellationToken).ConfigureAwait(false);
            if (paymentProviders is null || !paymentProviders.Any())
            {
                // With no provider, every flag is false and PaymentButton keeps its default.
                return new PaymentCardVisual();
            }

            foreach (var paymentProvider in paymentProviders)
            {
                tasks.Add(paymentProvider.GetPaymentCardVisualAsync(card, cancellationToken));
            }

            // After WhenAll, each await below completes at once and reads the results in
            // configuration order.
            await Task.WhenAll(tasks).ConfigureAwait(false);
            
            var result = new PaymentCardVisual();
            foreach (var item in tasks)
            {
                var visual = await item.ConfigureAwait(false);

                // Flags are OR-merged and a null visual adds nothing; for example ApplePay
                // {NfcLogo true, ProviderLogo false} and GooglePay {NfcLogo false, ProviderLogo
                // true} give both flags true, while PaymentButton, Name and IsDefaultCard are not
                // merged.
                result.Splashscreen |= visual?.Splashscreen ?? false;
                result.NfcLogo |= visual?.NfcLogo ?? false;
                result.ProviderLogo |= visual?.ProviderLogo ?? false;
            }

            // Both lookups read the configuration again; when ApplePay and GooglePay are both
            // configured and compatible, the splash screen is turned off whatever the providers
            // said.
            var applePayployPaymentProvider = await GetPaymentProviderAsync(ContactLessPayment.ApplePay, cancellationToken).ConfigureAwait(false);
            var googlePayPaymentProvider = await GetPaymentProviderAsync(ContactLessPayment.GooglePay, cancellationToken).ConfigureAwait(false);

            if (applePayployPaymentProvider != null && googlePayPaymentProvider != null)
            {
                result.Splashscreen = false;
            }
            
            return result;
        }

        public async Task<bool> IsCardPaymentVisibleAsync(Card card, CancellationToken cancellationToken)
        {
            var visual = await GetMergedVisualsAsync(card, cancellationToken).ConfigureAwait(false);

            // GetMergedVisualsAsync always returns an instance, so this is true exactly when any
            // provider's visual shows its provider logo.
            return visual?.ProviderLogo ?? false;
        }

        /// <summary>
        /// The first provider, in configuration order, whose visual shows its logo; null when none
        /// does.
        /// </summary>
        public async Task<PaymentCardVisual> GetCardVisualAsync(Card card, CancellationToken cancellationToken)
        {
            // Providers are asked one at a time, and the loop stops at the first whose visual
            // shows the logo, so later providers are not called.
            var paymentProviders = await GetPaymentProvidersAsync(cancellationToken).ConfigureAwait(false);

            foreach (var paymentProvider in paymentProviders ?? Array.Empty<IPaymentFacade>())
            {
                var visual = await paymentProvider.GetPaymentCardVisualAsync(card, cancellationToken).ConfigureAwait(false);

                if (visual?.ProviderLogo == true)
                {
                    // The facade's own visual object is updated with the enum name of its service
                    // type, for example "GooglePay".
                    visual.Name = paymentProvider.ServiceType.ToString();
                    return visual;
                }
            }

            return null;
        }

        public async Task<bool> IsCardEligibleForDigitizationOnlyAsync(Card card, CancellationToken cancellationToken)
        {
            var tasks = new List<Task<PaymentCardVisual>>();

            var paymentProviders = await GetPaymentProvidersAsync(cancellationToken).ConfigureAwait(false);
            if (paymentProviders is null || !paymentProviders.Any())
            {
                return false;
            }

            foreach (var paymentProvider in paymentProviders)
            {
                // Providers of other types, such as the QR code payment, are skipped; if none
                // remain, WhenAll completes at once and the method returns false.
                if (Array.IndexOf(DigitizablePaymentTypes, paymentProvider.ServiceType) >= 0)
                {
                    tasks.Add(paymentProvider.GetPaymentCardVisualAsync(card, cancellationToken));
                }
            }

            await Task.WhenAll(tasks).ConfigureAwait(false);

            foreach (var item in tasks)
            {
                var visual = await item.ConfigureAwait(false);
                // A null visual offers no button, as in the null-tolerant merge in
                // GetMergedVisualsAsync.
                if (!(visual is null) && visual.PaymentButton != Models.Enums.Payment.PaymentButtonType.None)
                {
                    // True as soon as any digitizable provider offers a button of any type other
                    // than None.
                    return true;
                }
            }

            return false;
        }

        public async Task HandleGeneralPaymentExceptionAsync(GeneralPaymentException exception,
            CancellationToken cancellationToken)
        {
            // The dialog comes first, so a message and a user action can both take effect for the
            // same exception.
            var isErrorMessageHandled = await ShowExceptionErrorMessageAsync(exception, cancellationToken);

            if (!exception.RequestUserAction.HasValue)
            {
                // Without a requested action, a shown message counts as handling; otherwise the
                // exception propagates to the caller.
                if (isErrorMessageHandled)
                {
                    return;
                }

                throw exception;
            }

            // Once a known action has run, the exception is treated as handled, even if no message
            // was shown.
            switch (exception.RequestUserAction)
            {
                case RequestUserActions.AskUserForCameraPermission:
                {
                    var authorizationStatus = await _permissionService
                        .GetAuthorizationStatusAsync(AuthorizationCode.Camera)
                        .ConfigureAwait(true);

                    // Authorization is requested again only when the status is Denied; any other
                    // status does nothing.
                    if (authorizationStatus == AuthorizationStatus.Denied)
                    {
                        _permissionService.RequestAuthorization(AuthorizationCode.Camera);
                    }

                    break;
                }

                case RequestUserActions.AskUserToNfcSettings:
                {
                    var userAnswer = await _dialogService.ShowAsync(string.Empty,
                        Strings.CardInformations_VeltalixPayButton_NFC_Turn_On_Text,
                        Strings.Common_Button_Cancel,
                        Strings.CardInformations_VeltalixPayButton_NFC_Turn_On, false,
                        cancellationToken);
                    // Checked after the dialog closes, so a token cancelled while it was open
                    // throws instead of opening the settings.
                    cancellationToken.ThrowIfCancellationRequested();
                    // A false answer leaves the settings closed and ends handling without
                    // rethrowing.
                    if (!userAnswer)
                    {
                        return;
                    }

                    await _deviceSettingService.NavigateToSettingsAsync(ProviderSettingsStatus.DisabledNfcSettings,
                        cancellationToken).ConfigureAwait(false);
                    break;
                }

                case RequestUserActions.AskUserToNfcPaymentSettings:
                {
                    await _deviceSettingService.NavigateToSettingsAsync(ProviderSettingsStatus.DisabledNfcPayment,
                        cancellationToken).ConfigureAwait(false);
                    break;
                }

                case RequestUserActions.AskUserToAddLockingMethod:
                {
                    await _deviceSettingService.NavigateToSettingsAsync(ProviderSettingsStatus.NoValidatorRegistered,
                        cancellationToken).ConfigureAwait(false);
                    break;
                }
                // An action with no case here is rethrown, even when a message dialog was shown.
                default:
                    throw exception;
            }
        }
        
        /// <summary>
        /// Returns facades in configuration order. Configured providers with no compatible facade
        /// are skipped, and a provider listed twice is added twice. The result is an empty list,
        /// never null, when the configuration, its Cards or its Payments is missing.
        /// </summary>
        public async Task<ICollection<IPaymentFacade>> GetPaymentProvidersAsync(CancellationToken cancellationToken)
        {
            var providers = new List<IPaymentFacade>();
            var configuration = await _configurationProvider
                .GetFeaturesConfigurationAsync(cancellationToken)
                .ConfigureAwait(false);

            // Throws OperationCanceledException when cancelled during the configuration read,
            // before any provider is resolved.
            cancellationToken.ThrowIfCancellationRequested();

            if (configuration?.Cards?.Payments == null)
            {
                return providers;
            }

            foreach (var paymentConfig in configuration.Cards.Payments)
            {
                cancellationToken.ThrowIfCancellationRequested();

                if (_paymentProviders.Value.TryGetValue(paymentConfig.Provider, out var provider))
                {
                    providers.Add(provider);
                }
            }
            
            return providers;
        }

        public async Task<IPaymentFacade> GetPaymentProviderAsync(ContactLessPayment contactLessPayment, CancellationToken cancellationToken)
        {
            // Any: the first configured contactless provider (the QR code payment is not one).
            if (contactLessPayment == ContactLessPayment.Any)
            {
                return (await GetPaymentProvidersAsync(cancellationToken).ConfigureAwait(false))
                    .FirstOrDefault(provider => provider.ServiceType != ContactLessPayment.MerchantEmvQrCode);
            }

            var configuration = await _configurationProvider
                .GetFeaturesConfigurationAsync(cancellationToken)
                .ConfigureAwait(false);

            cancellationToken.ThrowIfCancellationRequested();

            if (configuration?.Cards?.Payments == null)
            {
                return null;
            }

            // Only the first configuration entry for the requested type is considered; if it has
            // no compatible facade, the loop breaks and null is returned without checking later
            // entries.
            foreach (var paymentConfig in configuration.Cards.Payments)
            {
                cancellationToken.ThrowIfCancellationRequested();

                if (paymentConfig.Provider == contactLessPayment)
                {
                    if (_paymentProviders.Value.TryGetValue(paymentConfig.Provider, out var provider))
                    {
                        return provider;
                    }

                    break;
                }
            }

            return null;
        }

        private async Task<bool> ShowExceptionErrorMessageAsync(GeneralPaymentException exception,
            CancellationToken cancellationToken)
        {
            if (!exception.ErrorMessage.HasValue)
            {
                return false;
            }

            // Several kinds share the timeout text; a kind not listed maps to an empty string,
            // which stops any dialog below.
            var description = exception.ErrorMessage.Value switch
            {
                GeneralPaymentErrorMessage.FPANNotEligible => Strings.VeltalixPay_FPan_Not_Eligible,
                GeneralPaymentErrorMessage.GPayMisconfigured => Strings.VeltalixPay_Digitization_Fail_Retry_Step_Text,
                GeneralPaymentErrorMessage.GPayInternalError => Strings.GPay_Payment_Service_InternalError,
                GeneralPaymentErrorMessage.GPayCommonError => Strings.Digitization_Epay_TandC_Error_Timeout_Text,
                GeneralPaymentErrorMessage.RedFlow => Strings.Digitization_Epay_TandC_Red_Flow,
                GeneralPaymentErrorMessage.MaxNumberOfDigitizations => Strings
                    .Digitization_Epay_TandC_Tokens_Consumed_Message,
                GeneralPaymentErrorMessage.EnrollmentServiceUnavailable => Strings.Digitization_Epay_TandC_Error_Timeout_Text,
                GeneralPaymentErrorMessage.TermsAndConditionsNotLoaded => Strings.Digitization_Epay_TandC_Error_Failed_Loading,
                GeneralPaymentErrorMessage.TermsAndConditionsTimedOut => Strings.Digitization_Epay_TandC_Error_Timeout_Text,
                _ => string.Empty
            };

            // Only two kinds have a title; the others show the dialog with an empty title.
            var title = exception.ErrorMessage.Value switch
            {
                GeneralPaymentErrorMessage.MaxNumberOfDigitizations => Strings
                    .Digitization_Epay_TandC_Tokens_Consumed_Title,
                GeneralPaymentErrorMessage.TermsAndConditionsNotLoaded => Strings.DialogService_Info_ErrorMessage,
                _ => string.Empty
            };

            // No description means nothing was shown, so the caller falls back to the user action
            // or rethrows.
            if (string.IsNullOrWhiteSpace(description))
            {
                return false;
            }

            // The dialog has only an OK button, and its result is ignored; true is returned once
            // it completes.
            await _dialogService.ShowAsync(
                title,
                description,
                string.Empty,
                Strings.DialogService_ButtonError_Ok, true, cancellationToken);
            return true;
        }

        private static Dictionary<ContactLessPayment, IPaymentFacade> LazyInitPaymentProviders(
            IEnumerable<IPaymentFacade> paymentFacades)
        {
            var result = new Dictionary<ContactLessPayment, IPaymentFacade>();
            if (paymentFacades is null)
            {
                return result;
            }

            // Remove not valid services.
            foreach (var paymentFacade in paymentFacades)
            {
                // Null facades and those not compatible with the device are left out, so lookups
                // for their service type find nothing.
                if (paymentFacade == null || !paymentFacade.IsDeviceCompatible)
                {
                    continue;
                }

                // The indexer lets a later facade with the same ServiceType replace an earlier one
                // instead of throwing, as Add would.
                result[paymentFacade.ServiceType] = paymentFacade;
            }

            return result;
        }
    }
}
