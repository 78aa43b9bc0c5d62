/*
 * Defines fixed string values, grouped under banner comments by screen or feature, in a static
 * class with no methods or state. Each member is a const string. Members written with nameof get
 * exactly their own identifier as the value. Members written as a literal can differ from their
 * identifier or repeat another member's value. Callers pass on the value, not the member name, so
 * any lookup by the emitted text must use the literal shown here. Several literals are shared
 * between members, so a value alone does not always tell which member produced it.
 */
namespace DradaDor.Base.Monitoring
{
    /// <summary>
    /// The class is static, so it cannot be instantiated or hold instance data. C# compiles const
    /// values into every assembly that references them. After a value changes here, each dependent
    /// assembly must be rebuilt, or it keeps emitting the old text.
    /// </summary>
    public static class EventName
    {
        //////////////////////////////////// Portal ///////////////////////////////////
        public const string NavigateToDiscover = "Skip";
        /// <summary>
        /// In most of this Portal group the literal differs from the member name: this member
        /// yields Map and the one above yields Skip. Renaming either member leaves its value alone.
        /// Editing the literal changes the emitted text without touching any caller's code.
        /// </summary>
        public const string NavigateToDiscoverFromCardDetails = "Map";
        /// <summary>
        /// nameof produces the identifier at compile time, so this value is SelectCitySuggestion.
        /// Renaming the member therefore also changes the emitted text, and any comparison against
        /// the old text stops matching.
        /// </summary>
        public const string SelectCitySuggestion = nameof(SelectCitySuggestion);
        public const string SelectCitySuggestionWithSearchTerms = nameof(SelectCitySuggestionWithSearchTerms);
        /// <summary>
        /// This member yields HaveAnAccount and the next yields CreateMyAccount, so searching for
        /// the member names will not find these values.
        /// </summary>
        public const string NavigateToLogin = "HaveAnAccount";
        public const string NavigateToCreateAccount = "CreateMyAccount";
        public const string NavigateToPrivacyPolicy = "PrivacyPolicy";
        /// <summary>
        /// The value is only Modify; nothing in the text ties it to country selection.
        /// </summary>
        public const string ModifyCountry = "Modify";
        /// <summary>
        /// This literal happens to equal the member name. Unlike the nameof members, a rename here
        /// keeps the old value.
        /// </summary>
        public const string SelectCountry = "SelectCountry";
        /// <summary>
        /// The value is Confirm rather than anything mentioning the introductive page.
        /// </summary>
        public const string NavigateToIntroductivePage = "Confirm";
        /// <summary>
        /// Cancel is also the value of FilterAffiliateSelectionCancel and WalletCancel, so all
        /// three compare equal as strings. Using two of them as case labels in one switch is a
        /// duplicate-case compile error. The text alone cannot tell which of the three a caller
        /// used.
        /// </summary>
        public const string Cancel = "Cancel";
        /// <summary>
        /// Card and Transaction are single nouns whose values match their names and carry no action
        /// word, unlike most entries.
        /// </summary>
        public const string Card = "Card";
        public const string Transaction = "Transaction";
        /// <summary>
        /// This yields SeeAllTransactions, the same text as the SeeAllTransactions member in the
        /// MyBenefitsDetails group. The two therefore compare equal and cannot both be case labels
        /// in one switch.
        /// </summary>
        public const string NavigateToAllTransactions = "SeeAllTransactions";
        public const string NavigateToWallet = "SetUpWallet";

        //////////////////////////////////// Network management ///////////////////////////////////
        public const string NoNetworkRetry = "NoNetworkRetry";
        /// <summary>
        /// Each retry case has its own literal equal to its member name, so every kind stays
        /// distinct by value. The kinds are no network, no service, timeout, and unknown status on
        /// display or on click.
        /// </summary>
        public const string NoServiceRetry = "NoServiceRetry";
        public const string TimeoutRetry = "TimeoutRetry";
        public const string UnknownDisplayStatusRetry = "UnknownDisplayStatusRetry";
        public const string UnknownClickStatusRetry = "UnknownClickStatusRetry";
        /// <summary>
        /// Logout sits in the network group, but its value is the plain word Logout.
        /// </summary>
        public const string Logout = "Logout";

        //////////////////////////////////// Notification ///////////////////////////////////
        public const string NotificationsOn = "PushNotificationsON";
        /// <summary>
        /// The on and off values are PushNotificationsON and PushNotificationsOFF. They add the
        /// word Push and put the state in upper case, so both differ from the member names.
        /// </summary>
        public const string NotificationsOff = "PushNotificationsOFF";
        public const string Notification = "Notification";
        public const string NavigateToNotifications = "NavigateToNotifications";
        public const string NavigateToHomeFromNotifications = "NavigateToHomeFromNotifications";

        //////////////////////////////////// More ///////////////////////////////////
        public const string MorePageLink = "MorePageLink";

        //////////////////////////////////// Permission ///////////////////////////////////
        //Geolocation
        public const string GeolocationAuthorize = "AuthorizeGeolocationPermission";
        /// <summary>
        /// The geolocation values put the state word first and Permission last, for example
        /// DenyGeolocationPermission for GeolocationDeny. The camera trio below follows the same
        /// form, so the two kinds differ only in the middle word.
        /// </summary>
        public const string GeolocationDeny = "DenyGeolocationPermission";
        public const string GeolocationNotDetermined = "NotDeterminedGeolocationPermission";

        //Camera
        public const string CameraAuthorize = "AuthorizeCameraPermission";
        public const string CameraDeny = "DenyCameraPermission";
        public const string CameraNotDetermined = "NotDeterminedCameraPermission";

        //////////////////////////////////// FilterAffiliate ///////////////////////////////////
        public const string AffiliateFilter = "FilterMap";
        /// <summary>
        /// This is another member whose value is Cancel, shared with Cancel and WalletCancel.
        /// </summary>
        public const string FilterAffiliateSelectionCancel = "Cancel";
        /// <summary>
        /// The value is AffiliateCategoryFiltered, which is worded differently from the member
        /// name.
        /// </summary>
        public const string FilterAffiliateCategorySelected = "AffiliateCategoryFiltered";

        //////////////////////////////////// Wallet ///////////////////////////////////
        public const string CreateAccountNext = "CreateAccountNext";
        /// <summary>
        /// The create-account entries use literals equal to their names. Next, Back and the
        /// document-type change each get their own value.
        /// </summary>
        public const string CreateAccountBack = "CreateAccountBack";
        public const string CreateAccountModifyIdDocumentType = "CreateAccountModifyIdDocumentType";

        /// <summary>
        /// This is the third member yielding Cancel, so a wallet cancel cannot be told apart by
        /// value from the portal or filter cancels.
        /// </summary>
        public const string WalletCancel = "Cancel";
        /// <summary>
        /// nameof keeps the identifier's exact casing, so this value starts with EPay. The Settings
        /// entries start with Epay, and any case-sensitive comparison treats the two spellings as
        /// different.
        /// </summary>
        public const string EPayDigitizationStuckRetry = nameof(EPayDigitizationStuckRetry);
        public const string GoToPhoneSettingsClick = nameof(GoToPhoneSettingsClick);
        /// <summary>
        /// The value is the bare word Continue; no other member yields it.
        /// </summary>
        public const string WalletContinue = "Continue";
        /// <summary>
        /// The three Apple provisioning entries differ only by Validation, Verification and the
        /// Again suffix. Each value equals its name.
        /// </summary>
        public const string AppleProvisioningValidationIdentity = nameof(AppleProvisioningValidationIdentity);
        public const string AppleProvisioningVerificationIdentity = nameof(AppleProvisioningVerificationIdentity);
        public const string AppleProvisioningVerificationIdentityAgain = nameof(AppleProvisioningVerificationIdentityAgain);

        //////////////////////////////////// Affiliate ///////////////////////////////////
        public const string GoogleMapsGpsAffiliateName = nameof(GoogleMapsGpsAffiliateName);
        /// <summary>
        /// The value ends in a capital ID, unlike the member's Id.
        /// </summary>
        public const string AffiliateId = "AffiliateID";

        public const string AddCard = nameof(AddCard);
        public const string AddCardProductSelected = nameof(AddCardProductSelected);
        /// <summary>
        /// The two product-selection navigation entries yield SelectProduct and UpdateProduct. They
        /// drop the AddCard prefix that their nameof neighbours keep.
        /// </summary>
        public const string AddCardNavigateToProductSelection = "SelectProduct";
        public const string AddCardNavigateToUpdateProductSelection = "UpdateProduct";
        public const string AddCardNavigateBack = nameof(AddCardNavigateBack);
        public const string AddCardProductSelectedCancel = nameof(AddCardProductSelectedCancel);
        /// <summary>
        /// Affiliate preview literals mostly take the form action plus FromAffiliatePreview, for
        /// example CallFromAffiliatePreview. Close is the exception and yields
        /// CloseAffiliatePreview.
        /// </summary>
        public const string AffiliatePreviewClose = "CloseAffiliatePreview";
        public const string AffiliatePreviewCall = "CallFromAffiliatePreview";
        public const string AffiliatePlaceAnOrder = "PlaceAnOrderFromAffiliatePreview";
        public const string AffiliatePreviewDirection = "DirectionFromAffiliatePreview";
        public const string AffiliatePreviewWebsiteLink = "WebsiteLinkFromAffiliatePreview";

        //////////////////////////////////// AffiliateSearch ///////////////////////////////////
        public const string DiscoverAddCard = "AddCardFromDiscover";
        public const string DiscoverSearchHere = "SearchhereFromDiscover";
        /// <summary>
        /// The literal Discover values take the form action plus FromDiscover, such as
        /// LoadMoreFromDiscover. From DiscoverSearch on, the group switches to nameof values equal
        /// to the member names.
        /// </summary>
        public const string DiscoverLoadMore = "LoadMoreFromDiscover";
        public const string DiscoverBannerLoading = "BannerLoadingFromDiscover";
        public const string DiscoverSearch = nameof(DiscoverSearch);
        public const string DiscoverSearchCancel = nameof(DiscoverSearchCancel);
        public const string DiscoverSearchQuery = nameof(DiscoverSearchQuery);
        public const string DiscoverLocation = nameof(DiscoverLocation);
        /// <summary>
        /// In these names and values the action (Back, Ok, Select or Clear) comes first and
        /// AffiliateSearch comes last. SelectAffiliatePin is the only pin entry.
        /// </summary>
        public const string BackAffiliateSearch = nameof(BackAffiliateSearch);
        public const string OkAffiliateSearch = nameof(OkAffiliateSearch);
        public const string SelectAffiliateSearch = nameof(SelectAffiliateSearch);
        public const string SelectAffiliatePin = nameof(SelectAffiliatePin);
        public const string ClearAffiliateSearch = nameof(ClearAffiliateSearch);
        public const string ClickEntrySearchAffiliateSearch = nameof(ClickEntrySearchAffiliateSearch);

        //////////////////////////////////// Card ///////////////////////////////////
        public const string NavigateToCardSettingsFromCardDetail = "ShowCardSettings";

        // Block Card Temporarily
        public const string BlockCardTemporarily = nameof(BlockCardTemporarily);
        /// <summary>
        /// Block and unblock are separate values rather than one value plus a state, and the cell
        /// click has a third value.
        /// </summary>
        public const string UnblockCardTemporarily = nameof(UnblockCardTemporarily);
        public const string BlockCardTemporarilyCellClicked = nameof(BlockCardTemporarilyCellClicked);

        // Block Card Permanently
        public const string BlockCardPermanentlyButtonClicked = nameof(BlockCardPermanentlyButtonClicked);
        /// <summary>
        /// The permanent-block entries separate four actions, each with a nameof value: the main
        /// button, its close button, closing the reason picker, and choosing a reason.
        /// </summary>
        public const string BlockCardPermanentlyCloseButtonClicked = nameof(BlockCardPermanentlyCloseButtonClicked);
        public const string BlockCardPermanentlyReasonCloseButtonClicked = nameof(BlockCardPermanentlyReasonCloseButtonClicked);
        public const string BlockCardPermanentlyReasonChosenButtonClicked = nameof(BlockCardPermanentlyReasonChosenButtonClicked);

        // Balance Details
        public const string NavigateToBalanceDetailsFromCardDetail = "ShowBalanceDetails";
        /// <summary>
        /// The value is CloseBalanceDetails, verb first, while the navigation entry above yields
        /// ShowBalanceDetails.
        /// </summary>
        public const string BalanceDetailsClose = "CloseBalanceDetails";

        // Reveal Pin and Change Pin
        public const string RevealPinCancelClicked = nameof(RevealPinCancelClicked);
        /// <summary>
        /// The reveal-pin and change-pin entries record cancel, reveal, submit and retry as
        /// separate values. The navigation from card settings has its own value too.
        /// </summary>
        public const string RevealPinClicked = nameof(RevealPinClicked);
        public const string ChangePinCancelClicked = nameof(ChangePinCancelClicked);
        public const string ChangePinSubmitClicked = nameof(ChangePinSubmitClicked);
        public const string ChangePinRetryClicked = nameof(ChangePinRetryClicked);
        public const string NavigateToChangePinFromCardSettings = nameof(NavigateToChangePinFromCardSettings);

        // Replace Card
        public const string NavigateToReplaceCardFromCardSettings = nameof(NavigateToReplaceCardFromCardSettings);

        // ReplaceCardWebView
        public const string NavigateToReplaceCardWebViewFromCardSettings = nameof(NavigateToReplaceCardWebViewFromCardSettings);

        //RevealPin
        public const string NavigateToRevealPinFromCardSettings = nameof(NavigateToRevealPinFromCardSettings);

        //////////////////////////////////// RateAndFeedback ///////////////////////////////////
        //RateAndFeedback
        public const string LikeApplicationButtonClicked = nameof(LikeApplicationButtonClicked);
        /// <summary>
        /// Like and dislike are distinct values, so each answer can be told apart from the value
        /// alone.
        /// </summary>
        public const string DislikeApplicationButtonClicked = nameof(DislikeApplicationButtonClicked);

        //FeedbackFromRateAndFeedback
        public const string ShareFeedbackButtonClicked = nameof(ShareFeedbackButtonClicked);
        public const string DeclineToFeedbackButtonClicked = nameof(DeclineToFeedbackButtonClicked);

        // RateAndFeedbackPopup
        public const string RateAndFeedbackCloseButtonClicked = nameof(RateAndFeedbackCloseButtonClicked);
        public const string NavigateToRateAndFeedback = nameof(NavigateToRateAndFeedback);
        /// <summary>
        /// The two Triggered entries carry no Clicked suffix, unlike the entries around them. Their
        /// values equal their names.
        /// </summary>
        public const string TriggeredRateAndFeedback = nameof(TriggeredRateAndFeedback);
        public const string TriggeredPhoneNumber = nameof(TriggeredPhoneNumber);

        /// <summary>
        /// The tutorial entries sit under the RateAndFeedbackPopup banner, though their names
        /// mention only the tutorial.
        /// </summary>
        public const string NavigateToTutorial = nameof(NavigateToTutorial);
        public const string TutorialCloseButtonClicked = nameof(TutorialCloseButtonClicked);
        public const string TutorialNextButtonClicked = nameof(TutorialNextButtonClicked);

        //////////////////////////////////// UserProfile ///////////////////////////////////
        public const string NavigateToUserProfile = nameof(NavigateToUserProfile);
        /// <summary>
        /// The user profile group opens with navigation to the profile, the card list and the card
        /// detail, then a back action.
        /// </summary>
        public const string NavigateToCardList = nameof(NavigateToCardList);
        public const string NavigateToCardDetail = nameof(NavigateToCardDetail);
        public const string BackUserProfile = nameof(BackUserProfile);
        /// <summary>
        /// Each profile field, from salutation through marketing communication, has its own
        /// ClickUserProfile value, so a field tap is identified by the value alone.
        /// </summary>
        public const string ClickUserProfileEdit = nameof(ClickUserProfileEdit);
        public const string ClickUserProfileEditDone = nameof(ClickUserProfileEditDone);
        public const string ClickUserProfileSalutation = nameof(ClickUserProfileSalutation);
        public const string ClickUserProfileLastName = nameof(ClickUserProfileLastName);
        public const string ClickUserProfileFirstName = nameof(ClickUserProfileFirstName);
        public const string ClickUserProfileBirthDate = nameof(ClickUserProfileBirthDate);
        public const string ClickUserProfileHomeAddress = nameof(ClickUserProfileHomeAddress);
        public const string ClickUserProfileWorkAddress = nameof(ClickUserProfileWorkAddress);
        public const string ClickUserProfilePhoneNumber = nameof(ClickUserProfilePhoneNumber);
        public const string ClickUserProfileMail = nameof(ClickUserProfileMail);
        /// <summary>
        /// The value keeps the capital ID from the identifier, unlike the EditIdNumber entries
        /// later.
        /// </summary>
        public const string ClickUserProfileIDNumber = nameof(ClickUserProfileIDNumber);
        public const string ClickUserProfileMarketingCommunication = nameof(ClickUserProfileMarketingCommunication);

        //////////////////////////////////// CardSettings ///////////////////////////////////
        public const string ChangePinError = nameof(ChangePinError);
        /// <summary>
        /// The card settings banner opens with a pin-change error and a call-to-block button. The
        /// sub-banners below split cancel, submit and navigation per flow.
        /// </summary>
        public const string CallToBlockCardButtonClicked = nameof(CallToBlockCardButtonClicked);

        // Replace Card
        public const string ReplaceCardCancelClicked = nameof(ReplaceCardCancelClicked);
        /// <summary>
        /// Cancel and a submitted request are separate entries, and the web-view variant has its
        /// own cancel.
        /// </summary>
        public const string ReplaceCardRequestSubmitted = nameof(ReplaceCardRequestSubmitted);
        public const string ReplaceCardWebViewCancelClicked = nameof(ReplaceCardWebViewCancelClicked);

        // Country Prefix Selection
        public const string CountryPrefixCloseClicked = nameof(CountryPrefixCloseClicked);

        // Remove Card
        public const string NavigateToRemoveCardFromCardSettings = nameof(NavigateToRemoveCardFromCardSettings);
        /// <summary>
        /// The remove-card entries cover confirming removal, sending the email again, confirming
        /// the Otp code, cancelling, and one further button, each as its own nameof value.
        /// </summary>
        public const string RemoveCardConfirmRemovalClicked = nameof(RemoveCardConfirmRemovalClicked);
        public const string RemoveCardSendEmailAgainClicked = nameof(RemoveCardSendEmailAgainClicked);
        public const string RemoveCardConfirmOtpClicked = nameof(RemoveCardConfirmOtpClicked);
        public const string RemoveCardCancelClicked = nameof(RemoveCardCancelClicked);
        public const string RemoveCardMyVeltalixCardsClicked = nameof(RemoveCardMyVeltalixCardsClicked);

        // Edit Address
        public const string EditAddressCancelClicked = nameof(EditAddressCancelClicked);
        /// <summary>
        /// The phone and Otp entries at the end of this Edit Address block use a Select prefix
        /// instead of a Clicked suffix.
        /// </summary>
        public const string EditAddressSubmitClicked = nameof(EditAddressSubmitClicked);
        public const string SearchAddressAutocompleteClicked = nameof(SearchAddressAutocompleteClicked);
        public const string SelectConfirmEditPhoneNumber = nameof(SelectConfirmEditPhoneNumber);
        public const string SelectRequestOtpCode = nameof(SelectRequestOtpCode);
        public const string SelectConfirmOtpCode = nameof(SelectConfirmOtpCode);

        // Edit ID number
        public const string EditIdNumberCancelClicked = nameof(EditIdNumberCancelClicked);
        /// <summary>
        /// Edit ID number and edit birth date each pair a cancel value with a confirm value.
        /// </summary>
        public const string EditIdNumberConfirmClicked = nameof(EditIdNumberConfirmClicked);

        // Edit birthdate
        public const string EditBirthDateCancelClicked = nameof(EditBirthDateCancelClicked);
        public const string EditBirthDateConfirmClicked = nameof(EditBirthDateConfirmClicked);
        /// <summary>
        /// SelectBack is a back action whose value names no screen.
        /// </summary>
        public const string SelectBack = nameof(SelectBack);

        //////////////////////////////////// MerchantPayment ///////////////////////////////////
        public const string NavigateToMerchantEmvQrCodePaymentValidation = nameof(NavigateToMerchantEmvQrCodePaymentValidation);
        /// <summary>
        /// Every merchant payment entry except PaymentMandatoryLockingMethod contains
        /// MerchantEmvQrCode. That one also has no Clicked suffix.
        /// </summary>
        public const string MerchantEmvQrCodeTermsAndConditionsLinkClicked = nameof(MerchantEmvQrCodeTermsAndConditionsLinkClicked);
        public const string MerchantEmvQrCodeRetryClicked = nameof(MerchantEmvQrCodeRetryClicked);
        public const string MerchantEmvQrCodeFlashlightClicked = nameof(MerchantEmvQrCodeFlashlightClicked);
        public const string PaymentMandatoryLockingMethod = nameof(PaymentMandatoryLockingMethod);

        /// <summary>
        /// First name, last name and delivery details each pair Submit with Cancel. The opt-in edit
        /// has only a submit entry.
        /// </summary>
        public const string EditFirstNameSubmitClicked = nameof(EditFirstNameSubmitClicked);
        public const string EditFirstNameCancelClicked = nameof(EditFirstNameCancelClicked);
        public const string EditLastNameSubmitClicked = nameof(EditLastNameSubmitClicked);
        public const string EditLastNameCancelClicked = nameof(EditLastNameCancelClicked);
        public const string DeliveryDetailsCancelClicked = nameof(DeliveryDetailsCancelClicked);
        public const string DeliveryDetailsSubmitClicked = nameof(DeliveryDetailsSubmitClicked);
        public const string EditOptInSubmitClicked = nameof(EditOptInSubmitClicked);

        // Edit Email
        public const string EditEmailSubmitClicked = nameof(EditEmailSubmitClicked);
        public const string EditEmailCancelClicked = nameof(EditEmailCancelClicked);

        //////////////////////////////////// DeepLinkingResponse ///////////////////////////////////
        public const string DeepLinkingResponseCloseClicked = nameof(DeepLinkingResponseCloseClicked);
        /// <summary>
        /// The deep linking response entries record close, start and resending the email. The
        /// resend name drops the word Response.
        /// </summary>
        public const string DeepLinkingResponseStartClicked = nameof(DeepLinkingResponseStartClicked);
        public const string DeepLinkingResendEmailClicked = nameof(DeepLinkingResendEmailClicked);

        //////////////////////////////////// Settings ///////////////////////////////////
        public const string EpayTermAndConditionGet = nameof(EpayTermAndConditionGet);
        /// <summary>
        /// The Epay terms entries record fetching, accepting and scrolling to the end as separate
        /// values. All start with Epay with a lower-case p.
        /// </summary>
        public const string EpayTermAndConditionAccept = nameof(EpayTermAndConditionAccept);
        public const string EpayTermAndConditionScrollEnd = nameof(EpayTermAndConditionScrollEnd);

        /// <summary>
        /// Digitization, authentication and transaction each have their own close value. The
        /// alternative-authentication entry carries no suffix.
        /// </summary>
        public const string EpayDigitizationClose = nameof(EpayDigitizationClose);
        public const string EpayAuthenticationClose = nameof(EpayAuthenticationClose);
        public const string EpayAlternativeAuthentication = nameof(EpayAlternativeAuthentication);
        public const string EpayTransactionClose = nameof(EpayTransactionClose);
        public const string EpayTermsAndConditionsLinkClicked = nameof(EpayTermsAndConditionsLinkClicked);

        /// <summary>
        /// Set default, delete and delete confirm mirror the Gpay entries under the
        /// NoActivationCode banner, but with an Epay prefix.
        /// </summary>
        public const string EpaySetDefaultCardClicked = nameof(EpaySetDefaultCardClicked);
        public const string EpayDeleteCardClicked = nameof(EpayDeleteCardClicked);
        public const string EpayDeleteConfirmClicked = nameof(EpayDeleteConfirmClicked);

        //////////////////////////////////// AddPhysicalCardActivationCode ///////////////////////////////////
        public const string ActivateCardCancelClicked = nameof(ActivateCardCancelClicked);
        public const string NavigateToActivateCardFromCardSettings = nameof(NavigateToActivateCardFromCardSettings);

        //////////////////////////////////// NoActivationCode ///////////////////////////////////
        public const string NavigateToNoActivationCodeFromCardSettings = nameof(NavigateToNoActivationCodeFromCardSettings);
        public const string GpaySetDefaultCardClicked = nameof(GpaySetDefaultCardClicked);
        /// <summary>
        /// The member name ends in Click but the value ends in Clicked. GpayDeleteCardConfirmClick,
        /// written with nameof, keeps Click in its value.
        /// </summary>
        public const string GpayDeleteCardClick = "GpayDeleteCardClicked";
        public const string GpayDeleteCardConfirmClick = nameof(GpayDeleteCardConfirmClick);

        //////////////////////////////////// NoActivationCodeResult ///////////////////////////////////
        public const string NoActivationCodeQandAClicked = nameof(NoActivationCodeQandAClicked);
        /// <summary>
        /// The three NoActivationCodeResult entries cover the QandA link, contact us and cancel.
        /// </summary>
        public const string NoActivationCodeContactUsClicked = nameof(NoActivationCodeContactUsClicked);
        public const string NoActivationCodeCancelClicked = nameof(NoActivationCodeCancelClicked);

        // Address autocomplete
        public const string AddressAutocompleteCloseClicked = nameof(AddressAutocompleteCloseClicked);
        /// <summary>
        /// Address autocomplete records close, picking a prediction, and OK as three separate
        /// values.
        /// </summary>
        public const string AddressAutocompletePredictionClicked = nameof(AddressAutocompletePredictionClicked);
        public const string AddressAutocompleteOkClicked = nameof(AddressAutocompleteOkClicked);

        // Edit Password
        public const string EditPasswordSubmitClicked = nameof(EditPasswordSubmitClicked);
        public const string EditPasswordCancelClicked = nameof(EditPasswordCancelClicked);
        /// <summary>
        /// TabSelected sits under Edit Password but names no screen; its literal equals the member
        /// name.
        /// </summary>
        public const string TabSelected = "TabSelected";

        // Delete Account
        public const string DeleteAccountCancelClicked = nameof(DeleteAccountCancelClicked);
        public const string CloseAccountClicked = nameof(CloseAccountClicked);
        public const string UserProfileDeleteAccountClicked = nameof(UserProfileDeleteAccountClicked);
        public const string ConfirmPasswordDeleteAccountClicked = nameof(ConfirmPasswordDeleteAccountClicked);
        /// <summary>
        /// The confirm-password entry for email editing is grouped under Delete Account. Both
        /// confirm-password entries share the ConfirmPassword prefix.
        /// </summary>
        public const string ConfirmPasswordEditEmailClicked = nameof(ConfirmPasswordEditEmailClicked);

        //GDPR
        public const string TermsAndConditionsClickedFromGdpr = nameof(TermsAndConditionsClickedFromGdpr);
        public const string PrivacyPolicyClickedFromGdpr = nameof(PrivacyPolicyClickedFromGdpr);

        // CardPendingActivation
        public const string PendingActivationCardSettingsButtonClicked = "PendingActivationCardSettingsClicked";
        /// <summary>
        /// The value is PendingActivationCardSettingsClicked, without the word Button from the
        /// member name. The cancel entry below keeps ButtonClicked.
        /// </summary>
        public const string PendingActivationCancelButtonClicked = nameof(PendingActivationCancelButtonClicked);

        ////////////////////////////// ReplacementFeeDetails //////////////////////////////
        public const string ReplacementFeeCancelClicked = nameof(ReplacementFeeCancelClicked);
        /// <summary>
        /// The fee details have separate values for cancel, continue and retry. The fee terms step
        /// below adds cancel and confirm.
        /// </summary>
        public const string ReplacementFeeContinueClicked = nameof(ReplacementFeeContinueClicked);
        public const string ReplacementFeeRetryClicked = nameof(ReplacementFeeRetryClicked);

        // ReplacementFeeTermsAndCondition
        public const string ReplacementFeeTermsAndConditionCancelClicked = nameof(ReplacementFeeTermsAndConditionCancelClicked);
        public const string ReplacementFeeTermsAndConditionConfirmClicked = nameof(ReplacementFeeTermsAndConditionConfirmClicked);

        // Edit Phone number
        public const string SelectChangePhoneNumber = nameof(SelectChangePhoneNumber);
        /// <summary>
        /// SelectSkip and SelectConfirm carry no screen word, so the value alone does not place
        /// them in phone number editing.
        /// </summary>
        public const string SelectSkip = nameof(SelectSkip);
        public const string SelectConfirm = nameof(SelectConfirm);

        //////////////////////////////////// Biometrics Management ///////////////////////////////////

        // Biometrics
        public const string BiometricsFaceIdCloseClick = "CancelAuthenticationClicked";
        /// <summary>
        /// The value is CancelAuthenticationClicked; nothing in the text mentions FaceId or
        /// biometrics.
        /// </summary>
        public const string AwaitingApprovalOverlayClicked = nameof(AwaitingApprovalOverlayClicked);
        public const string BiometricsFingerPrintCloseClick = "BiometricsFingerPrintCloseClicks";
        /// <summary>
        /// The generic biometrics close, back, cancel and deactivation-OK entries follow, all
        /// written with nameof.
        /// </summary>
        public const string BiometricsCloseClick = nameof(BiometricsCloseClick);
        public const string BiometricsBackClick = nameof(BiometricsBackClick);
        public const string PendingRequestSuccessCloseClick = nameof(PendingRequestSuccessCloseClick);
        public const string BiometricsCancelClick = nameof(BiometricsCancelClick);
        public const string BiometricsDeactivationOkClick = nameof(BiometricsDeactivationOkClick);

        // Walkthrough
        public const string BiometricsStartTheSetupClick = nameof(BiometricsStartTheSetupClick);

        // Warning
        public const string BiometricsWarningSetupClick = nameof(BiometricsWarningSetupClick);
        /// <summary>
        /// The warning step keeps setting up and declining with NotNow as separate values.
        /// </summary>
        public const string BiometricsNotNowClick = nameof(BiometricsNotNowClick);

        // Setup
        public const string BiometricsSetupClick = nameof(BiometricsSetupClick);

        // Register Fingerprint
        public const string BiometricsRegisterFingerprintRetryClick = nameof(BiometricsRegisterFingerprintRetryClick);
        public const string BiometricsRegisterFingerprintContinueClick = nameof(BiometricsRegisterFingerprintContinueClick);
        /// <summary>
        /// The pin-set, virtual-card and reveal-card-info entries here sit under the Register
        /// Fingerprint banner, although their names do not mention fingerprints.
        /// </summary>
        public const string NavigateToPinSet = nameof(NavigateToPinSet);
        public const string PinSetCancelClicked = nameof(PinSetCancelClicked);
        public const string VirtualCardOnTheWayConfirmButtonClicked = nameof(VirtualCardOnTheWayConfirmButtonClicked);
        public const string RevealCardInfoClicked = nameof(RevealCardInfoClicked);
        public const string RevealCardInfoCancelClicked = nameof(RevealCardInfoCancelClicked);

        // FaceID
        public const string BiometricsRegisterFaceIdRetryClick = nameof(BiometricsRegisterFaceIdRetryClick);
        public const string BiometricsRegisterFaceIdContinueClick = nameof(BiometricsRegisterFaceIdContinueClick);

        // Processing & Evidence
        public const string BiometricsDoneClick = nameof(BiometricsDoneClick);

        // Blocked the App
        public const string BiometricsUnblockTheAppClick = nameof(BiometricsUnblockTheAppClick);
        /// <summary>
        /// The blocked-app entries cover unblocking, requesting an unblock code, and both closing
        /// and displaying the block screen.
        /// </summary>
        public const string BiometricsSelectRequestUnblockCode = nameof(BiometricsSelectRequestUnblockCode);
        public const string BiometricsCloseBlockTheAppClick = nameof(BiometricsCloseBlockTheAppClick);
        public const string BiometricsDisplayBlockTheAppClick = nameof(BiometricsDisplayBlockTheAppClick);
        /// <summary>
        /// Add virtual card success records close, read more and continue separately. The delivery
        /// platform URL entry follows them.
        /// </summary>
        public const string AddVirtualCardSuccessCloseClicked = nameof(AddVirtualCardSuccessCloseClicked);
        public const string AddVirtualCardSuccessReadMoreClicked = nameof(AddVirtualCardSuccessReadMoreClicked);
        public const string AddVirtualCardSuccessContinueClicked = nameof(AddVirtualCardSuccessContinueClicked);
        public const string DeliveryPlatformUrlClick = nameof(DeliveryPlatformUrlClick);
        /// <summary>
        /// The materialization entries use literals identical to their member names, so unlike
        /// nameof values they stay fixed if a member is renamed.
        /// </summary>
        public const string CardMaterializationCancelClicked = "CardMaterializationCancelClicked";
        public const string AskForPlasticCardClicked = "AskForPlasticCardClicked";
        public const string MaterializationTypeConfirmationCloseButtonClicked = "MaterializationTypeConfirmationCloseButtonClicked";
        public const string MaterializationTypeConfirmationConfirmButtonClicked = "MaterializationTypeConfirmationConfirmButtonClicked";
        public const string MaterializationTypeConfirmationAskForPlasticCardButtonClicked = "MaterializationTypeConfirmationAskForPlasticCardButtonClicked";
        public const string MaterializationSuccessConfirmationConfirmButtonClicked = "MaterializationSuccessConfirmationConfirmButtonClicked";
        public const string MaterializationSuccessConfirmationCloseButtonClicked = "MaterializationSuccessConfirmationCloseButtonClicked";

        // Security
        public const string BiometricsFaceIdUseSecurityCodeClicked = nameof(BiometricsFaceIdUseSecurityCodeClicked);
        /// <summary>
        /// The use-security-code entries are split into a FaceId value and a fingerprint value.
        /// </summary>
        public const string BiometricsFingerPrintUseSecurityCodeClicked = nameof(BiometricsFingerPrintUseSecurityCodeClicked);

        /// <summary>
        /// Deactivating, activating, accepting and declining biometrics from the user profile are
        /// four distinct values.
        /// </summary>
        public const string UserProfileDeactivateBiometrics = nameof(UserProfileDeactivateBiometrics);
        public const string UserProfileActivateBiometrics = nameof(UserProfileActivateBiometrics);
        public const string UserProfileAcceptActivateBiometrics = nameof(UserProfileAcceptActivateBiometrics);
        public const string UserProfileDeclineActivateBiometrics = nameof(UserProfileDeclineActivateBiometrics);
        /// <summary>
        /// The two NoCard entries keep the home button apart from the tooltip.
        /// </summary>
        public const string HomeNoCardAddCardButton = nameof(HomeNoCardAddCardButton);
        public const string NoCardAddCardToolTip = nameof(NoCardAddCardToolTip);

        // DeepLinking
        public const string OngoingProcessDeepLinkingCloseButtonClicked = nameof(OngoingProcessDeepLinkingCloseButtonClicked);
        /// <summary>
        /// The ongoing-process deep link records a close click and a redirect; the redirect value
        /// has no Clicked suffix.
        /// </summary>
        public const string OngoingProcessDeepLinkingRedirect = nameof(OngoingProcessDeepLinkingRedirect);

        //Chatbot
        public const string InboxCheckerCloseButtonClicked = nameof(InboxCheckerCloseButtonClicked);

        //////////////////////////////////// Pending Request Management ///////////////////////////////////
        public const string ContactUsClicked = nameof(ContactUsClicked);
        /// <summary>
        /// Contact-us entries are spread across this block and the PendingRequestList block below.
        /// All of them use their member names except the country prefix selection.
        /// </summary>
        public const string ContactUsCloseClicked = nameof(ContactUsCloseClicked);
        public const string ContactUsOpenFaqClicked = nameof(ContactUsOpenFaqClicked);

        // PendingRequestWarning
        public const string PendingRequestWarningCloseButtonClicked = nameof(PendingRequestWarningCloseButtonClicked);

        // PendingRequestList
        public const string PendingRequestListCloseButtonClicked = "CloseButtonClicked";
        /// <summary>
        /// The three pending kinds each have their own entry in the list: online payment,
        /// authentication and sensitive operation.
        /// </summary>
        public const string PendingOnlinePaymentClicked = nameof(PendingOnlinePaymentClicked);
        public const string PendingAuthenticationClicked = nameof(PendingAuthenticationClicked);
        public const string PendingSensitiveOperationClicked = nameof(PendingSensitiveOperationClicked);
        public const string PendingRequestWarningGoBackButtonClicked = nameof(PendingRequestWarningGoBackButtonClicked);
        public const string PendingRequestWarningRejectButtonClicked = nameof(PendingRequestWarningRejectButtonClicked);
        public const string ContactUsSendEmailClicked = nameof(ContactUsSendEmailClicked);
        public const string ContactUsCallClicked = nameof(ContactUsCallClicked);
        public const string PendingRequestRejectionCloseButtonClicked = nameof(PendingRequestRejectionCloseButtonClicked);
        public const string PendingRequestRejectionIGotItButtonClicked = nameof(PendingRequestRejectionIGotItButtonClicked);
        public const string ContactUsMessageCloseClicked = nameof(ContactUsMessageCloseClicked);
        public const string ContactUsMessageConfirmClicked = nameof(ContactUsMessageConfirmClicked);
        public const string ContactUsFormMessageClicked = nameof(ContactUsFormMessageClicked);
        /// <summary>
        /// The value says CountrySelection while the member says CountryPrefixSelection, so matches
        /// on the text must use CountrySelection.
        /// </summary>
        public const string ContactUsFormCountryPrefixSelectionClicked = "ContactUsFormCountrySelectionClicked";
        public const string ContactUsReasonCloseButtonClicked = nameof(ContactUsReasonCloseButtonClicked);
        public const string ContactUsReasonChosenButtonClicked = nameof(ContactUsReasonChosenButtonClicked);
        public const string ContactUsSendClicked = nameof(ContactUsSendClicked);

        // PendingRequestDetails
        public const string PendingRequestDetailsCloseButtonClicked = "CloseButtonClicked";
        /// <summary>
        /// The close entry just above and PendingRequestListCloseButtonClicked both yield
        /// CloseButtonClicked. The text alone cannot tell a list close from a details close, and
        /// the two cannot both be case labels in one switch.
        /// </summary>
        public const string PendingRequestDetailsRejectButtonClicked = nameof(PendingRequestDetailsRejectButtonClicked);
        public const string PendingRequestDetailsValidateButtonClicked = nameof(PendingRequestDetailsValidateButtonClicked);

        // OnlinePaymentDetails
        public const string PendingOnlinePaymentDetailsRejectButtonClicked = "RejectOnlinePaymentClicked";
        /// <summary>
        /// Online payment details use verb plus OnlinePaymentClicked literals, dropping Pending,
        /// Details and Button from the member names. The authentication and sensitive operation
        /// entries below follow the same form.
        /// </summary>
        public const string PendingOnlinePaymentDetailsValidateButtonClicked = "ValidateOnlinePaymentClicked";

        // AuthenticationDetails
        public const string PendingAuthenticationDetailsRejectButtonClicked = "RejectAuthenticationClicked";
        public const string PendingAuthenticationDetailsValidateButtonClicked = "ValidateAuthenticationClicked";

        // SensitiveOperationDetails
        public const string PendingSensitiveOperationDetailsRejectButtonClicked = "RejectSensitiveOperationClicked";
        public const string PendingSensitiveOperationDetailsValidateButtonClicked = "ValidateSensitiveOperationClicked";
        /// <summary>
        /// The password reset entries sit under the SensitiveOperationDetails banner.
        /// </summary>
        public const string PasswordResetLinkRequestCloseClicked = nameof(PasswordResetLinkRequestCloseClicked);
        public const string PasswordResetSendPasswordResetLinkClicked = nameof(PasswordResetSendPasswordResetLinkClicked);

        ////////////////////////////////// Permission Request //////////////////////////////////
        
        public const string ShowPermissionRequest = nameof(ShowPermissionRequest);

        //////////////////////////////////// PasswordCreation ///////////////////////////////////
        public const string ChoosePasswordCloseButtonClicked = nameof(ChoosePasswordCloseButtonClicked);
        /// <summary>
        /// Password creation records close and continue. Forgot password below has its own banner
        /// with one entry.
        /// </summary>
        public const string ChoosePasswordContinueButtonClicked = nameof(ChoosePasswordContinueButtonClicked);

        //////////////////////////////////// PasswordOptions ///////////////////////////////////
        public const string ForgotPasswordButtonClicked = nameof(ForgotPasswordButtonClicked);

        ////////////////////////////// CardActivationKycResult //////////////////////////////
        public const string StartCardActivationFromEngagementPageClicked = nameof(StartCardActivationFromEngagementPageClicked);

        ////////////////////////////// BiometricsAuthentication //////////////////////////////
        public const string BiometricsAuthenticationFingerprintRetryClicked = nameof(BiometricsAuthenticationFingerprintRetryClicked);
        /// <summary>
        /// The biometrics authentication entries cover fingerprint and FaceId, each with retry, use
        /// password, cancel and too many attempts.
        /// </summary>
        public const string BiometricsAuthenticationFingerprintUsePasswordClicked = nameof(BiometricsAuthenticationFingerprintUsePasswordClicked);
        public const string BiometricsAuthenticationFaceIdRetryClicked = nameof(BiometricsAuthenticationFaceIdRetryClicked);
        public const string BiometricsAuthenticationFaceIdUsePasswordClicked = nameof(BiometricsAuthenticationFaceIdUsePasswordClicked);
        public const string BiometricsAuthenticationFingerprintCancelClicked = nameof(BiometricsAuthenticationFingerprintCancelClicked);
        public const string BiometricsAuthenticationFaceIdCancelClicked = nameof(BiometricsAuthenticationFaceIdCancelClicked);
        /// <summary>
        /// The TooManyAttempts entries have no Clicked suffix, unlike the other six in this group.
        /// </summary>
        public const string BiometricsAuthenticationFingerprintTooManyAttempts = nameof(BiometricsAuthenticationFingerprintTooManyAttempts);
        public const string BiometricsAuthenticationFaceIdTooManyAttempts = nameof(BiometricsAuthenticationFaceIdTooManyAttempts);

        ////////////////////////////// PromotionalBanner //////////////////////////////
        public const string PromotionalBannerActionClicked = "UsePromotionClicked";
        /// <summary>
        /// The banner action above yields UsePromotionClicked, while this tap on the banner keeps
        /// its member name as its value.
        /// </summary>
        public const string PromotionalBannerClicked = nameof(PromotionalBannerClicked);
        public const string SeeAllPromotionsClicked = nameof(SeeAllPromotionsClicked);

        //////////////////////////////////// MyBenefitsDetails ///////////////////////////////////
        public const string SeeAllTransactions = nameof(SeeAllTransactions);
        public const string ChatbotClicked = nameof(ChatbotClicked);
        public const string NavigateToCardSettings = "NavigateToCardSetting";
        public const string GoToProductDetail = nameof(GoToProductDetail);
        /// <summary>
        /// Several entries under MyBenefitsDetails, such as going home from card details, have
        /// names that do not mention benefits.
        /// </summary>
        public const string NavigateToHomeFromCardDetails = nameof(NavigateToHomeFromCardDetails);
        public const string SeeAllExpiringAmountsClicked = nameof(SeeAllExpiringAmountsClicked);
        public const string LegalDisclaimerInfoClicked = nameof(LegalDisclaimerInfoClicked);

        ////////////////////////////////// CardUsageInformation //////////////////////////////////
        public const string CardUsageInformationRetryClicked = nameof(CardUsageInformationRetryClicked);
        /// <summary>
        /// Card usage information records retry, back and navigation from card settings.
        /// </summary>
        public const string CardUsageInformationBackClicked = nameof(CardUsageInformationBackClicked);
        public const string NavigateToCardUsageInformationFromCardSettings = nameof(NavigateToCardUsageInformationFromCardSettings);

        ////////////////////////////////// Notification ///////////////////////////////////
        public const string NavigateToNotificationListFromNotificationDetails = nameof(NavigateToNotificationListFromNotificationDetails);
        /// <summary>
        /// This second Notification banner adds navigating from details to the list and deleting a
        /// notification. The first Notification banner, near the top, holds the push on/off and
        /// navigation entries.
        /// </summary>
        public const string DeleteNotification = nameof(DeleteNotification);
    }
}
