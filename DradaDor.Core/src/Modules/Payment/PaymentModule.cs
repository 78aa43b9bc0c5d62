/*
 * Wires the payment feature into the app in two steps: registering its view models and amount
 * validators with the dependency container, then adding its screens and transitions to the
 * navigation graph. RegisterViewModels registers the view model for each payment screen and binds
 * the three contactless entry view models to different IPaymentFacade variants. It also registers
 * three named amount validators and a factory that picks one of those names from a
 * PaymentConfiguration. UpdateNavigationGraph looks up the existing home, card details and cards
 * list nodes, creates the payment nodes, and links them into the Veltalix Pay, Apple Pay, merchant
 * EMV QR, Google Pay and pending request flows. Every link is one-way, so each way back is added
 * as its own link.
 */
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Helpers;
using DradaDor.Base.Modules;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Payment.ApplePay;
using DradaDor.Core.Modules.Payment.GooglePay;
using DradaDor.Core.Modules.Payment.MerchantEmvQrCode;
using DradaDor.Core.Modules.Base.Validators;
using DradaDor.Core.Services.Payment;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Payment;

namespace DradaDor.Core.Modules.Payment
{
    public class PaymentModule : ModuleBase
    {
        /// <summary>
        /// Each registration here is independent, so order does not matter except that the names
        /// used by the validator factory must match the names given to the singleton validators.
        /// </summary>
        public override void RegisterViewModels(IContainer container)
        {
            container.RegisterScopeIfNeeded<PaymentMandatoryLockingMethodViewModel>();
            container.RegisterScopeIfNeeded<VeltalixPayDefaultPaymentMethodViewModel>();
            container.RegisterScopeIfNeeded<VeltalixPayViewModel>();
            container.RegisterScopeIfNeeded<VeltalixPayTermsAndConditionsViewModel>();
            container.RegisterScopeIfNeeded<VeltalixPayDigitizationStuckViewModel>();
            // The IPaymentFacade dependency is bound to the VeltalixPayAuth value only for this
            // view model. Apple Pay and Google Pay below each bind their own value, so the three
            // share the facade type but not its variant.
            container.RegisterScopeIfNeeded<VeltalixPayDigitizationViewModel>(parameters: (typeof(IPaymentFacade), ContactLessPayment.VeltalixPayAuth));
            container.RegisterScopeIfNeeded<VeltalixPayPaymentTransactionViewModel>();
            container.RegisterScopeIfNeeded<VeltalixPayAuthViewModel>();
            container.RegisterScopeIfNeeded<ApplePayViewModel>(parameters: (typeof(IPaymentFacade), ContactLessPayment.ApplePayAuth));
            container.RegisterScopeIfNeeded<ApplePayOneTimePasswordViewModel>();
            container.RegisterScopeIfNeeded<ApplePaySuccessViewModel>();
            container.RegisterScopeIfNeeded<MerchantEmvQrCodeTransactionPaymentViewModel>();
            container.RegisterScopeIfNeeded<MerchantEmvQrCodeTransactionStatusViewModel>();
            container.RegisterScopeIfNeeded<QrCodeReaderViewModel>();
            container.RegisterScopeIfNeeded<GooglePaySplashScreenViewModel>(parameters: (typeof(IPaymentFacade), ContactLessPayment.GooglePayAuth));
            container.RegisterScopeIfNeeded<GooglePayErrorViewModel>();
            // The registration name is the literal "AmountIntegerValidator", which equals
            // nameof(AmountIntegerValidator), the string the factory returns for the Integer
            // setting.
            container.RegisterSingleton<ILocalizedValidator, AmountIntegerValidator>(name: "AmountIntegerValidator");
            container.RegisterSingleton<ILocalizedValidator, AmountDecimalValidator>(name: "AmountDecimalValidator");
            // "DefaultValidator" is bound to the same AmountDecimalValidator type as the decimal
            // entry, so a configuration with neither Integer nor Decimal gets decimal behaviour
            // under a separate name.
            container.RegisterSingleton<ILocalizedValidator, AmountDecimalValidator>(name: "DefaultValidator");
            // The factory is keyed on PaymentConfiguration, so the validator choice follows the
            // Validator value of the configuration passed in.
            container.RegisterTransientFactory<ILocalizedValidator, PaymentConfiguration>(AmountValidatorStrategyFactory);
            container.RegisterScopeIfNeeded<PendingRequestWarningViewModel>();
            container.RegisterScopeIfNeeded<PendingRequestRejectionViewModel>();
            container.RegisterScopeIfNeeded<PendingRequestSuccessViewModel>();
            container.RegisterScopeIfNeeded<PendingRequestDetailsViewModel>();
            container.RegisterScopeIfNeeded<PendingRequestListViewModel>();
        }

        /// <summary>
        /// Maps the configured validator kind to one of the three registration names from
        /// RegisterViewModels. For example, PaymentValidator.Integer gives
        /// "AmountIntegerValidator", Decimal gives "AmountDecimalValidator", and any other value
        /// falls to the "DefaultValidator" arm. The cancellation token is not consulted because no
        /// work is awaited.
        /// </summary>
        private Task<object> AmountValidatorStrategyFactory(PaymentConfiguration paymentConfiguration, CancellationToken cancellationToken)
        {
            var validatorName = paymentConfiguration.Validator switch
            {
                PaymentValidator.Integer => nameof(AmountIntegerValidator),
                PaymentValidator.Decimal => nameof(AmountDecimalValidator),
                _ => "DefaultValidator"
            };
            // The result is the name string boxed as object, not a validator instance, wrapped in
            // a completed task because the choice is synchronous.
            return Task.FromResult<object>(validatorName);
        }

        public override void UpdateNavigationGraph(INavigationService navigationService, CountryFeaturesConfiguration countryFeaturesConfiguration = default)
        {
            // These three nodes are fetched rather than created. Later code checks homePage for
            // null before linking to it from Apple Pay and Google Pay.
            var homePage = navigationService.GetNavigationNode("HomePage");
            var cardDetails = navigationService.GetNavigationNode("CardDetails");
            var cardsList = navigationService.GetNavigationNode("CardsList");
            // The nodes from here down use two creation calls: CreateAndAddNavigationNode for some
            // and CreateOrGetNavigationNode for others, such as the pending request, biometrics
            // and PIN nodes.
            var paymentMandatoryLockingMethod = navigationService.CreateAndAddNavigationNode("Core", "PaymentMandatoryLockingMethod");
            var pendingRequestWarning = navigationService.CreateOrGetNavigationNode("Core", "PendingRequestWarning");
            var pendingRequestRejection = navigationService.CreateAndAddNavigationNode("Core", "PendingRequestRejection");
            var pendingRequestSuccess = navigationService.CreateAndAddNavigationNode("Core", "PendingRequestSuccess");
            var pendingRequestList = navigationService.CreateOrGetNavigationNode("Core", "PendingRequestList");
            var pendingRequestDetails = navigationService.CreateOrGetNavigationNode("Core", "PendingRequestDetails");
            var biometricsFingerprint = navigationService.CreateOrGetNavigationNode("Core", "BiometricsFingerprint");
            var biometricsRegisterFaceId = navigationService.CreateOrGetNavigationNode("Core", "BiometricsRegisterFaceId");
            var pinSet = navigationService.CreateOrGetNavigationNode("Core", "PinSet");

            // Card details is the entry to every payment flow. Paths to Veltalix Pay, QR payment
            // and Apple Pay also start from here, so most targets below are reachable both
            // directly and through the locking-method screen.
            navigationService.AddOneWayLink(cardDetails, paymentMandatoryLockingMethod, NavigationLink.Push);

            var veltalixPayDefaultMethodPayment = navigationService.CreateAndAddNavigationNode("Core", "VeltalixPayDefaultMethodPayment");
            var veltalixPay = navigationService.CreateAndAddNavigationNode("Core", "VeltalixPay");
            var veltalixPayTermsAndConditions = navigationService.CreateOrGetNavigationNode("Core", "VeltalixPayTermsAndConditions");
            var veltalixPayDigitization = navigationService.CreateOrGetNavigationNode("Core", "VeltalixPayDigitization");
            var veltalixPayDigitizationStuck = navigationService.CreateOrGetNavigationNode("Core", "VeltalixPayDigitizationStuck");
            var veltalixPayPaymentTransaction = navigationService.CreateOrGetNavigationNode("Core", "VeltalixPayPaymentTransaction");

            navigationService.AddOneWayLink(cardDetails, veltalixPayDefaultMethodPayment);
            navigationService.AddOneWayLink(cardDetails, veltalixPay);
            navigationService.AddOneWayLink(cardDetails, veltalixPayDigitization);

            // The enrolment chain runs default method, then Veltalix Pay, then terms and
            // conditions, then digitization, each step as a modal push.
            navigationService.AddOneWayLink(veltalixPayDefaultMethodPayment, veltalixPay, NavigationLink.PushModal);
            navigationService.AddOneWayLink(veltalixPay, veltalixPayTermsAndConditions, NavigationLink.PushModal);
            navigationService.AddOneWayLink(veltalixPayTermsAndConditions, veltalixPayDigitization, NavigationLink.PushModal);
            navigationService.AddOneWayLink(cardDetails, veltalixPayPaymentTransaction);

            // Once the locking method is set, the user continues into whichever Veltalix Pay step
            // matches the card's state. The step may be the default-method prompt, enrolment,
            // digitization or a transaction.
            navigationService.AddOneWayLink(paymentMandatoryLockingMethod, veltalixPayDefaultMethodPayment, NavigationLink.PushModal);
            navigationService.AddOneWayLink(paymentMandatoryLockingMethod, veltalixPay, NavigationLink.PushModal);
            navigationService.AddOneWayLink(paymentMandatoryLockingMethod, veltalixPayDigitization, NavigationLink.PushModal);
            navigationService.AddOneWayLink(paymentMandatoryLockingMethod, veltalixPayPaymentTransaction, NavigationLink.PushModal);

            // A successful digitization continues straight into a payment transaction without
            // returning to card details.
            navigationService.AddOneWayLink(veltalixPayDigitization, veltalixPayPaymentTransaction, NavigationLink.PushModal);

            navigationService.AddOneWayLink(cardDetails, veltalixPayDigitizationStuck);
            // Digitization can divert to the stuck screen, and the stuck screen leads back to
            // terms and conditions. This forms a retry loop of terms, digitization and stuck.
            navigationService.AddOneWayLink(veltalixPayDigitization, veltalixPayDigitizationStuck, NavigationLink.PushModal);
            navigationService.AddOneWayLink(veltalixPayDigitizationStuck, veltalixPayTermsAndConditions, NavigationLink.PushModal);

            var applePay = navigationService.CreateAndAddNavigationNode("Core", "ApplePay");
            var applePayOneTimePassword = navigationService.CreateAndAddNavigationNode("Core", "ApplePayOneTimePassword");
            var applePaySuccess = navigationService.CreateAndAddNavigationNode("Core", "ApplePaySuccess");

            // The home page link is added only when the node was found, so a missing home node
            // still leaves the card details entry below.
            if (homePage is not null)
            {
                navigationService.AddOneWayLink(homePage, applePay, NavigationLink.PresentModal);
            }
            // Card details can open each Apple Pay step directly as a modal. Inside the flow, the
            // steps go Apple Pay, one-time password, then success as modal navigation.
            navigationService.AddOneWayLink(cardDetails, applePay, NavigationLink.PresentModal);
            navigationService.AddOneWayLink(cardDetails, applePayOneTimePassword, NavigationLink.PresentModal);
            navigationService.AddOneWayLink(applePay, applePayOneTimePassword, NavigationLink.PresentModalNavigation);
            navigationService.AddOneWayLink(applePayOneTimePassword, applePaySuccess, NavigationLink.PresentModalNavigation);
            navigationService.AddOneWayLink(cardDetails, applePaySuccess, NavigationLink.PresentModal);

            var qrCodeReader = navigationService.CreateAndAddNavigationNode("Core", "QrCodeReader");
            var merchantEmvQrCodePaymentTransaction = navigationService.CreateAndAddNavigationNode("Core", "MerchantEmvQrCodePaymentTransaction");
            var merchantEmvQrCodeTransactionStatus = navigationService.CreateAndAddNavigationNode("Core", "MerchantEmvQrCodeTransactionStatus");

            // Only the entry from card details uses the default link kind. Every step after the
            // reader uses PushCustom.
            navigationService.AddOneWayLink(cardDetails, qrCodeReader);
            navigationService.AddOneWayLink(paymentMandatoryLockingMethod, qrCodeReader, NavigationLink.PushCustom);
            navigationService.AddOneWayLink(qrCodeReader, merchantEmvQrCodePaymentTransaction, NavigationLink.PushCustom);
            // Transaction and status link to each other, so the user can move from the status
            // screen back to the payment screen and retry.
            navigationService.AddOneWayLink(merchantEmvQrCodePaymentTransaction, merchantEmvQrCodeTransactionStatus, NavigationLink.PushCustom);
            navigationService.AddOneWayLink(merchantEmvQrCodeTransactionStatus, merchantEmvQrCodePaymentTransaction, NavigationLink.PushCustom);

            var googlePaySplashScreen = navigationService.CreateAndAddNavigationNode("Core", "GooglePaySplashScreen");
            var googlePayError = navigationService.CreateAndAddNavigationNode("Core", "GooglePayError");

            if (homePage is not null)
            {
                // Google Pay has one error exit: the splash screen can push the error screen
                // modally.
                navigationService.AddOneWayLink(homePage, googlePaySplashScreen);
            }
            navigationService.AddOneWayLink(cardDetails, googlePaySplashScreen);
            navigationService.AddOneWayLink(googlePaySplashScreen, googlePayError, NavigationLink.PushModal);

            // A rejected pending request can return to either the Payment or the Cards tab of the
            // "MainPage" presenter in "Core" by switching tabs, while the warning screen only
            // returns to Payment.
            navigationService.AddOneWayLink(pendingRequestWarning, pendingRequestRejection, NavigationLink.Push);
            navigationService.AddOneWayLink(pendingRequestWarning, homePage, NavigationLink.SwitchTab, new TabPresenterNodeParameter(MainPageTab.Payment), "MainPage".ToPresenterKey("Core"));
            navigationService.AddOneWayLink(pendingRequestRejection, homePage, NavigationLink.SwitchTab, new TabPresenterNodeParameter(MainPageTab.Payment), "MainPage".ToPresenterKey("Core"));
            navigationService.AddOneWayLink(pendingRequestRejection, cardsList, NavigationLink.SwitchTab, new TabPresenterNodeParameter(MainPageTab.Cards), "MainPage".ToPresenterKey("Core"));
            // Success uses WindowRoot instead of SwitchTab, with the same tab parameter and
            // presenter key as the rejection links.
            navigationService.AddOneWayLink(pendingRequestSuccess, homePage, NavigationLink.WindowRoot, new TabPresenterNodeParameter(MainPageTab.Payment), "MainPage".ToPresenterKey("Core"));
            navigationService.AddOneWayLink(pendingRequestSuccess, cardsList, NavigationLink.WindowRoot, new TabPresenterNodeParameter(MainPageTab.Cards), "MainPage".ToPresenterKey("Core"));
            // The list clears the hierarchy when returning and passes no tab parameter or
            // presenter key, unlike the other pending request exits.
            navigationService.AddOneWayLink(pendingRequestList, homePage, NavigationLink.WindowRootClearHierarchy);
            navigationService.AddOneWayLink(pendingRequestList, cardsList, NavigationLink.WindowRootClearHierarchy);
            navigationService.AddOneWayLink(pendingRequestDetails, homePage, NavigationLink.WindowRoot, new TabPresenterNodeParameter(MainPageTab.Payment), "MainPage".ToPresenterKey("Core"));
            navigationService.AddOneWayLink(pendingRequestDetails, cardsList, NavigationLink.WindowRoot, new TabPresenterNodeParameter(MainPageTab.Cards), "MainPage".ToPresenterKey("Core"));
            // List and details link to each other both ways as modal navigation.
            navigationService.AddOneWayLink(pendingRequestList, pendingRequestDetails, NavigationLink.PresentModalNavigation);
            navigationService.AddOneWayLink(pendingRequestDetails, pendingRequestList, NavigationLink.PresentModalNavigation);
            // Details reach the warning screen by the default link kind. The warning goes back to
            // details with PushAsRootCustom, so this pair is also two-way.
            navigationService.AddOneWayLink(pendingRequestDetails, pendingRequestWarning);
            navigationService.AddOneWayLink(pendingRequestWarning, pendingRequestDetails, NavigationLink.PushAsRootCustom);
            // From details the user enters one of three confirmation screens: fingerprint, Face ID
            // registration or PIN setup.
            navigationService.AddOneWayLink(pendingRequestDetails, biometricsFingerprint, NavigationLink.PresentModalNavigation);
            navigationService.AddOneWayLink(pendingRequestDetails, biometricsRegisterFaceId, NavigationLink.PresentModalNavigation);
            navigationService.AddOneWayLink(pendingRequestDetails, pinSet, NavigationLink.PresentModalNavigation);
            // Each of the three confirmation screens leads to the success screen, which then exits
            // to the home page or the cards list.
            navigationService.AddOneWayLink(pinSet, pendingRequestSuccess);
            navigationService.AddOneWayLink(biometricsRegisterFaceId, pendingRequestSuccess);
            navigationService.AddOneWayLink(biometricsFingerprint, pendingRequestSuccess);
        }
    }
}
