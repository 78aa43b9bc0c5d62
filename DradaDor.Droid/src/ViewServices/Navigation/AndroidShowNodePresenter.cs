/*
 * Maps a string screen key to an Android screen type and starts that screen as one step of
 * navigation. RunNodeAsync drives the flow: it resolves the key stored at construction through a
 * large exact-match switch, then wraps the resulting type in an explicit intent built on the
 * application context. Subclasses get a hook to add intent flags, and then the screen currently in
 * front is asked to start the new one. The returned task finishes only when both the start and a
 * fixed delay are done. A key with no mapping returns an already-completed task and starts
 * nothing. Subclasses may replace the navigation kind, the flags or the whole run.
 */
using System;
using System.Threading.Tasks;
using DradaDor.Base.ViewServices.Navigation;
using Android.App;
using Android.Content;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.AddCard;
using DradaDor.Droid.Core.Authorize;
using DradaDor.Droid.Core.BalanceDetails;
using DradaDor.Droid.Core.Biometrics;
using DradaDor.Droid.Core.CardDetail;
using DradaDor.Droid.Core.CardSettings;
using DradaDor.Droid.Core.CardSettings.ActivateCard;
using DradaDor.Droid.Core.CardSettings.BlockPermanently;
using DradaDor.Droid.Core.CardSettings.BlockPermanently.DeliveryDetails;
using DradaDor.Droid.Core.CardSettings.BlockPermanently.ReplacementFee;
using DradaDor.Droid.Core.CardSettings.ChangePin;
using DradaDor.Droid.Core.CardSettings.DeletePaymentCard;
using DradaDor.Droid.Core.CardSettings.RemoveCard;
using DradaDor.Droid.Core.CardSettings.ReplaceCard;
using DradaDor.Droid.Core.CardSettings.RevealCardInfo;
using DradaDor.Droid.Core.CardSettings.RevealPin;
using DradaDor.Droid.Core.CardsList;
using DradaDor.Droid.Core.CountrySelection;
using DradaDor.Droid.Core.CreateAccount;
using DradaDor.Droid.Core.DeepLinking;
using DradaDor.Droid.Core.Discover.AffiliatesFiltersList;
using DradaDor.Droid.Core.Discover.AffiliatesSearch;
using DradaDor.Droid.Core.ForgotPassword;
using DradaDor.Droid.Core.HomePage;
using DradaDor.Droid.Core.IntroductivePage;
using DradaDor.Droid.Core.MainPage;
using DradaDor.Droid.Core.MorePage;
using DradaDor.Droid.Core.MorePage.ContactForm;
using DradaDor.Droid.Core.Notifications.NotificationList;
using DradaDor.Droid.Core.Payment;
using DradaDor.Droid.Core.SCA;
using DradaDor.Droid.Core.SetPassword;
using DradaDor.Droid.Core.TransactionList;
using DradaDor.Droid.Core.UpdateApplication;
using DradaDor.Droid.Core.UserData;
using DradaDor.Droid.Core.UserProfile;
using DradaDor.Droid.Core.UserProfile.DeleteAccount;
using Plugin.CurrentActivity;

namespace DradaDor.Droid.ViewServices.Navigation
{
    /// <inheritdoc cref="IPresenterNode" />
    /// <summary>
    /// Android's base implementation for presenting an Activity in the navigation tree.
    /// </summary>
    public class AndroidShowNodePresenter : IPresenterNode
    {
        /// <summary>
        /// A plain forward step. Subclasses override this to report how they move the user.
        /// </summary>
        public virtual NavigationLink NodeNavigationLinkType => NavigationLink.Activity;

        /// <summary>
        /// The application context is used for building intents, so an intent never depends on
        /// which screen is in front.
        /// </summary>
        protected Context CurrentContext => Application.Context;
        /// <summary>
        /// Reads whichever screen is in front at the moment of access. The cast throws if that
        /// screen does not derive from ActivityBase.
        /// </summary>
        protected ActivityBase CurrentActivity => (ActivityBase)CrossCurrentActivity.Current.Activity;

        /// <summary>
        /// The key is chosen at construction and never changed afterward. It alone decides which
        /// screen RunNodeAsync opens. The parameter given to RunNodeAsync is handed to
        /// StartActivityAsync but plays no part in choosing the screen type.
        /// </summary>
        protected string PresenterKey { get; }
        /// <summary>
        /// Milliseconds. Every navigation pairs its work with a delay of this length before it
        /// reports completion.
        /// </summary>
        protected int NavigationDelay => 500;

        /// <summary>
        /// The key is stored as given, with no check. A null, empty or unlisted key is accepted
        /// here and only shows its effect later, when RunNodeAsync finds no screen for it and
        /// completes without doing anything. A misspelled key therefore fails quietly rather than
        /// at construction.
        /// </summary>
        public AndroidShowNodePresenter(string presenterKey) =>
            PresenterKey = presenterKey;

        /// <summary>
        /// Resolves the key, builds the intent, lets a subclass add flags, then starts the screen.
        /// A key with no mapped screen yields no intent, and the task completes without navigating.
        /// </summary>
        public virtual Task RunNodeAsync(object parameter = null)
        {
            // The key is resolved again on every run instead of once in the constructor, so each
            // call repeats the switch lookup. For example, a presenter built with "Core.HomePage"
            // gets typeof(MainActivity) here on every run.
            var activityType = GetStartActivityType(PresenterKey);
            // A null type from the lookup passes straight through and comes back as a null intent,
            // so a failed lookup and a missing intent collapse into the single null check below.
            var intent       = CreateStartActivityIntent(activityType);
            // This null check is the only branch between navigating and doing nothing. Trace for
            // an unlisted key such as "Core.Unknown": the switch matches no case, the type stays
            // null, the intent comes back null, and control skips to the completed task.
            if (intent != null)
            {
                // Flags must be applied before the intent is handed to StartActivityAsync, or they
                // would not affect the launch.
                AddIntentFlags(intent);
                // Completion waits for both the start and the fixed delay, so the minimum duration
                // is NavigationDelay even when the start is quick.
                return Task.WhenAll(CurrentActivity.StartActivityAsync(activityType, intent, parameter),
                                    Task.Delay(NavigationDelay));
            }

            // Reached only when no screen matched the key. The task is already complete, no
            // NavigationDelay is added and no exception is raised, so an awaiting caller sees the
            // same successful completion as after a real navigation, only sooner.
            return Task.CompletedTask;
        }

        /// <summary>
        /// Allows subclasses to add intent flags depending on their ActivityType.
        /// Default implementation does nothing.
        /// </summary>
        protected virtual void AddIntentFlags(Intent intent) { }

        /// <summary>
        /// Maps a screen key to the screen type that shows it. Matching is exact and case
        /// sensitive. A key not listed here, including null or empty, returns null, and callers
        /// treat that as nothing to show. Adding a screen means adding its key here, or every
        /// presenter using that key silently does nothing.
        /// </summary>
        protected Type GetStartActivityType(string presenterKey)
        {
            // Starts as null because the switch below has no default branch, so a key that matches
            // none of the case labels leaves this value untouched and the method returns null.
            Type startActivityType = null;
            // Each non-empty case section assigns one type and breaks, so after any match control
            // leaves the switch with exactly one type set.
            switch (presenterKey)
            {
                // Each key maps to exactly one screen type. A duplicate case label would not
                // compile, so a key cannot be mapped twice.
                case "Core.CountryProvider":
                    // The order of the case labels has no effect on the result, because at most
                    // one label can equal a given key. New keys may be added anywhere in the
                    // switch.
                    startActivityType = typeof(CountryProviderActivity);
                    break;
                case "Core.CountrySelection":
                    startActivityType = typeof(CountrySelectionActivity);
                    break;
                case "Core.IntroductivePage":
                    startActivityType = typeof(IntroductivePageActivity);
                    break;
                case "Core.Authorize":
                    startActivityType = typeof(AuthorizeActivity);
                    break;
                // Keys in this group mix naming styles: this one and the opt-ins key carry a
                // CreateAccount prefix, while neighbours such as "Core.LastName" and "Core.Email"
                // do not. All of them are looked up the same flat way, so the exact spelling used
                // here is what callers must pass.
                case "Core.CreateAccountFirstName":
                    startActivityType = typeof(FirstNameActivity);
                    break;
                case "Core.CreateAccountOptIns":
                    startActivityType = typeof(OptInsActivity);
                    break;
                case "Core.LastName":
                    startActivityType = typeof(LastNameActivity);
                    break;
                case "Core.Email":
                    startActivityType = typeof(EmailActivity);
                    break;
                case "Core.Password":
                    startActivityType = typeof(PasswordActivity);
                    break;
                case "Core.PhoneNumber":
                    startActivityType = typeof(PhoneNumberActivity);
                    break;
                case "Core.TermsAndConditions":
                    startActivityType = typeof(TermsAndConditionsActivity);
                    break;
                case "Core.CheckYourEmail":
                    startActivityType = typeof(CheckYourEmailActivity);
                    break;
                case "Core.IdNumber":
                    startActivityType = typeof(IdNumberActivity);
                    break;
                // These three keys deliberately share one screen type, so opening any of them
                // lands on the same screen.
                case "Core.MainPage":
                // Empty case labels may be stacked in C#, and all of them reach the next
                // statement, so these keys need no break of their own.
                case "Core.CardsList":
                case "Core.HomePage":
                    // Which of the three keys was used is not passed on from here. Only the screen
                    // type reaches the intent.
                    startActivityType = typeof(MainActivity);
                    // The base AddIntentFlags adds nothing, so the intent built for MainActivity
                    // carries no flags unless a subclass adds them.
                    break;
                case "Core.CardDetails":
                    startActivityType = typeof(CardDetailActivity);
                    break;
                case "Core.TransactionList":
                    startActivityType = typeof(TransactionListActivity);
                    break;
                case "Core.AffiliatesFilterList":
                    startActivityType = typeof(AffiliatesFilterListActivity);
                    break;
                case "Core.AffiliatesSearch":
                    // The key and the type name differ here, the type carrying an extra Core part.
                    // Keys cannot in general be derived from type names, so a new or renamed
                    // screen needs its key checked against this list rather than guessed from the
                    // class name.
                    startActivityType = typeof(AffiliatesSearchCoreActivity);
                    break;
                case "Core.CardNumber":
                    startActivityType = typeof(CardNumberActivity);
                    break;
                case "Core.VerificationNumber":
                    startActivityType = typeof(VerificationNumberActivity);
                    break;
                case "Core.SelectProductModal":
                    // Another key whose wording does not match its type: "Core.SelectProductModal"
                    // opens ModalProductsListActivity, while the neighbouring
                    // "Core.SelectProductType" opens a type of the same name.
                    startActivityType = typeof(ModalProductsListActivity);
                    break;
                case "Core.SelectProductType":
                    startActivityType = typeof(SelectProductTypeActivity);
                    break;
                case "Core.CardSettings":
                    startActivityType = typeof(CardSettingsActivity);
                    break;
                case "Core.BlockPermanently":
                    startActivityType = typeof(BlockPermanentlyActivity);
                    break;
                case "Core.CallToBlockCard":
                    startActivityType = typeof(CallToBlockCardModalActivity);
                    break;
                case "Core.BlockingReasonModal":
                    startActivityType = typeof(BlockingReasonModalActivity);
                    break;
                case "Core.RevealPin":
                    startActivityType = typeof(RevealPinActivity);
                    break;
                case "Core.ChangePin":
                    startActivityType = typeof(ChangePinActivity);
                    break;
                case "Core.ChangePinWebView":
                    // The web-view variant is a separate key with its own type, so
                    // "Core.ChangePin" and "Core.ChangePinWebView" never resolve to the same
                    // screen.
                    startActivityType = typeof(ChangePinWebActivity);
                    break;
                case "Core.BalanceDetails":
                    // The key "Core.BalanceDetails" opens a type named for a list,
                    // BalanceDetailListActivity, so the key does not spell out the type name.
                    startActivityType = typeof(BalanceDetailListActivity);
                    break;
                case "Core.BirthDate":
                    startActivityType = typeof(BirthDateActivity);
                    break;
                case "Core.RateAndFeedback":
                    startActivityType = typeof(RateAndFeedbackActivity);
                    break;
                case "Core.UserProfile":
                    startActivityType = typeof(UserProfileActivity);
                    break;
                case "Core.EditOptIn":
                    startActivityType = typeof(EditOptInActivity);
                    break;
                case "Core.IdDocumentTypeSelection":
                    startActivityType = typeof(IdDocumentTypeSelectionActivity);
                    break;
                case "Core.ReplaceCard":
                    startActivityType = typeof(ReplaceCardActivity);
                    break;
                case "Core.ReplaceCardWebView":
                    startActivityType = typeof(ReplaceCardWebActivity);
                    break;
                case "Core.RemoveCard":
                    startActivityType = typeof(RemoveCardActivity);
                    break;
                case "Core.ActivateCardWebView":
                    startActivityType = typeof(ActivateCardWebActivity);
                    break;
                case "Core.NoActivationCode":
                    startActivityType = typeof(NoActivationCodeActivity);
                    break;
                case "Core.MaterializationTypeConfirmation":
                    startActivityType = typeof(MaterializationTypeConfirmationActivity);
                    break;
                case "Core.DeepLinkingResponse":
                    startActivityType = typeof(DeepLinkingResponseActivity);
                    break;
                case "Core.NotificationList":
                    startActivityType = typeof(NotificationListActivity);
                    break;
                case "Core.NotificationDetails":
                    startActivityType = typeof(NotificationDetailsActivity);
                    break;
                case "Core.VeltalixPayDefaultMethodPayment":
                    startActivityType = typeof(VeltalixPayDefaultPaymentMethodActivity);
                    break;
                case "Core.VeltalixPay":
                    startActivityType = typeof(VeltalixPayActivity);
                    break;
                case "Core.VeltalixPayTermsAndConditions":
                    startActivityType = typeof(VeltalixPayTermsAndConditionsActivity);
                    break;
                case "Core.VeltalixPayDigitization":
                    startActivityType = typeof(VeltalixPayDigitizationActivity);
                    break;
                case "Core.VeltalixPayDigitizationStuck":
                    startActivityType = typeof(VeltalixPayDigitizationStuckActivity);
                    break;
                case "Core.VeltalixPayPaymentTransaction":
                    startActivityType = typeof(VeltalixPayPaymentTransactionActivity);
                    break;
                case "Core.DeletePaymentCard":
                    startActivityType = typeof(DeletePaymentCardActivity);
                    break;
                case "Core.DeletePaymentCardProgress":
                    startActivityType = typeof(DeletePaymentCardProgressActivity);
                    break;
                case "Core.DeleteCardFromGPay":
                    startActivityType = typeof(DeleteCardFromGPayActivity);
                    break;
                case "Core.QrCodeReader":
                    startActivityType = typeof(QrCodeReaderActivity);
                    break;
                case "Core.MerchantEmvQrCodePaymentTransaction":
                    startActivityType = typeof(MerchantEmvQrCodeTransactionPaymentActivity);
                    break;
                case "Core.MerchantEmvQrCodeTransactionStatus":
                    startActivityType = typeof(MerchantEmvQrCodeTransactionStatusActivity);
                    break;
                case "Core.PaymentMandatoryLockingMethod":
                    startActivityType = typeof(PaymentMandatoryLockingMethodActivity);
                    break;
                case "Core.GooglePayError":
                    startActivityType = typeof(GooglePayErrorActivity);
                    break;
                case "Core.GooglePaySplashScreen":
                    startActivityType = typeof(GooglePaySplashScreenActivity);
                    break;
                case "Core.Tutorial":
                    startActivityType = typeof(TutorialActivity);
                    break;
                case "Core.CountryPrefixSelection":
                    startActivityType = typeof(CountryPrefixSelectionActivity);
                    break;
                case "Core.EditAddress":
                    startActivityType = typeof(EditAddressActivity);
                    break;
                case "Core.EditPhoneNumber":
                    startActivityType = typeof(EditPhoneNumberActivity);
                    break;
                case "Core.EditFirstName":
                    startActivityType = typeof(EditFirstNameActivity);
                    break;
                case "Core.EditIdNumber":
                    startActivityType = typeof(EditIdNumberActivity);
                    break;
                case "Core.EditLastName":
                    startActivityType = typeof(EditLastNameActivity);
                    break;
                case "Core.EditBirthDate":
                    startActivityType = typeof(EditBirthDateActivity);
                    break;
                case "Core.DeliveryDetails":
                    startActivityType = typeof(DeliveryDetailsActivity);
                    break;
                case "Core.EditEmail":
                    startActivityType = typeof(EditEmailActivity);
                    break;
                case "Core.SearchAutocompletePredictions":
                    startActivityType = typeof(SearchAutocompletePredictionsActivity);
                    break;
                case "Core.EditPassword":
                    startActivityType = typeof(EditPasswordActivity);
                    break;
                case "Core.CreateAccountHomeAddress":
                    startActivityType = typeof(CreateAccountHomeAddressActivity);
                    break;
                case "Core.DeleteAccount":
                    startActivityType = typeof(DeleteAccountActivity);
                    // The account deletion screen and its success screen are separate keys. Moving
                    // from one to the other takes a second presenter run with the second key.
                    break;
                case "Core.DeleteAccountSuccess":
                    startActivityType = typeof(DeleteAccountSuccessActivity);
                    break;
                case "Core.Gdpr":
                    startActivityType = typeof(GdprActivity);
                    break;
                case "Core.PendingActivation":
                    startActivityType = typeof(PendingActivationActivity);
                    break;
                case "Core.ReplacementFee":
                    startActivityType = typeof(ReplacementFeeActivity);
                    break;
                case "Core.ReplacementFeeTermsAndConditions":
                    startActivityType = typeof(ReplacementFeeTermsAndConditionsActivity);
                    break;
                case "Core.PhoneNumberPopin":
                    startActivityType = typeof(PhoneNumberPopinActivity);
                    break;
                case "Core.BiometricsRegistration":
                    startActivityType = typeof(BiometricsRegistrationActivity);
                    break;
                case "Core.BiometricsSetup":
                    startActivityType = typeof(BiometricsSetupActivity);
                    break;
                case "Core.BiometricsWarning":
                    startActivityType = typeof(BiometricsWarningActivity);
                    break;
                case "Core.BiometricsFingerprint":
                // Android's biometric prompt also stands for the face: the SCA manager opens this
                // key when the device offers any biometric.
                case "Core.BiometricsRegisterFaceId":
                    // Two keys reach this single type. "Core.BiometricsFingerprint" has an empty
                    // label and falls to the next label, and "Core.BiometricsRegisterFaceId" lands
                    // here directly, so both return
                    // typeof(BiometricsRegistrationFingerprintActivity).
                    // "Core.BiometricsRegistration" is a different key with its own type.
                    startActivityType = typeof(BiometricsRegistrationFingerprintActivity);
                    break;
                case "Core.BiometricsDeactivation":
                    startActivityType = typeof(BiometricsDeactivationActivity);
                    break;
                case "Core.VirtualCardOnTheWay":
                    startActivityType = typeof(VirtualCardOnTheWayActivity);
                    break;
                case "Core.RevealCardInfo":
                    startActivityType = typeof(RevealCardInfoActivity);
                    break;
                case "Core.OneTimePassword":
                    startActivityType = typeof(OneTimePasswordActivity);
                    break;
                case "Core.PinSet":
                    startActivityType = typeof(PinSetActivity);
                    break;
                case "Core.BiometricsAllSet":
                    startActivityType = typeof(BiometricsAllSetActivity);
                    break;
                case "Core.AddVirtualCardSuccess":
                    startActivityType = typeof(AddVirtualCardSuccessActivity);
                    break;
                case "Core.UpdateApplication":
                    startActivityType = typeof(UpdateApplicationActivity);
                    break;
                case "Core.BiometricsBlockTheApp":
                    startActivityType = typeof(BiometricsBlockTheAppActivity);
                    break;
                case "Core.BiometricsUnBlockTheApp":
                    startActivityType = typeof(BiometricsUnBlockTheAppActivity);
                    break;
                case "Core.BiometricsAuthentication":
                    startActivityType = typeof(BiometricsAuthenticationActivity);
                    break;
                case "Core.MaterializationWeb":
                    startActivityType = typeof(MaterializationWebActivity);
                    break;
                case "Core.MaterializationSuccess":
                    startActivityType = typeof(MaterializationSuccessActivity);
                    break;
                case "Core.OngoingProcessDeepLinking":
                    startActivityType = typeof(OngoingProcessDeepLinkingActivity);
                    break;
                // The key's wording does not name the splash screen type it opens. Callers must
                // use "Core.Start" exactly to reach it.
                case "Core.Start":
                    // Fully qualified to pick this SplashActivity type explicitly by namespace.
                    startActivityType = typeof(Core.SplashActivity);
                    break;
                case "Core.SetEmailPassword":
                    startActivityType = typeof(SetEmailPasswordActivity);
                    break;
                case "Core.EmailPasswordConfirmation":
                    startActivityType = typeof(EmailPasswordConfirmationActivity);
                    break;
                case "Core.InboxChecker":
                    startActivityType = typeof(InboxCheckerActivity);
                    break;
                case "Core.ContactUsForm":
                    startActivityType = typeof(ContactUsFormActivity);
                    break;
                case "Core.PendingRequestWarning":
                    startActivityType = typeof(PendingRequestWarningActivity);
                    break;
                case "Core.PendingRequestRejection":
                    startActivityType = typeof(PendingRequestRejectionActivity);
                    break;
                case "Core.PendingRequestSuccess":
                    startActivityType = typeof(PendingRequestSuccessActivity);
                    break;
                case "Core.ContactUsMessage":
                    startActivityType = typeof(ContactUsMessageActivity);
                    break;
                case "Core.ContactUsReasonModal":
                    startActivityType = typeof(ContactUsReasonModalActivity);
                    break;
                case "Core.PendingRequestList":
                    startActivityType = typeof(PendingRequestListActivity);
                    break;
                case "Core.PendingRequestDetails":
                    startActivityType = typeof(PendingRequestDetailsActivity);
                    break;
                case "Core.RequestResetPassword":
                    startActivityType = typeof(RequestResetPasswordActivity);
                    break;
                case "Core.ChoosePassword":
                    startActivityType = typeof(ChoosePasswordActivity);
                    break;
                case "Core.PromotionalBannersListPage":
                    // The key names a promotional banners list page, but the type is
                    // BannerSectionListActivity. The detail key below follows its type name more
                    // closely.
                    startActivityType = typeof(BannerSectionListActivity);
                    break;
                case "Core.PromotionalBannerDetailPage":
                    startActivityType = typeof(PromotionalBannerDetailsActivity);
                    break;
                case "Core.CardUsageInformationWeb":
                    startActivityType = typeof(CardUsageInformationWebActivity);
                    // Every case section here ends in break because C# forbids falling from one
                    // non-empty section into the next. A new key follows the same pattern inside
                    // this closing brace.
                    break;
            }

            // Null when the key matched no case.
            return startActivityType;
        }

        /// <summary>
        /// Returns null when no type is given, which is the signal every caller checks before
        /// starting anything.
        /// </summary>
        protected Intent CreateStartActivityIntent(Type activityType = null)
        {
            // Null is the default result, so the method has a single return and hands back null
            // whenever there is no type.
            Intent result = null;
            // A null type, which the lookup returns for an unlisted key, skips intent creation
            // entirely. Calling with no argument gives the same result through the parameter's
            // null default.
            if (activityType != null)
            {
                // Builds an explicit intent that names the target class directly, so Android
                // starts exactly that screen type rather than resolving one by action.
                result = new Intent(CurrentContext, activityType);
            }
            // Either a new intent for the given type or null. A new Intent object is made on every
            // call, so flags a subclass adds in one run never carry over to the next.
            return result;
        }
    }
}
