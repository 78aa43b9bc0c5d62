/*
 * Holds the fixed lowercase, hyphen-separated strings that identify each API route kind. They are
 * grouped by region into add-card, cards, outlets, categories, users, products, transactions,
 * profile, contact and Sca, with a few ungrouped ones at the end. Every member is a public const
 * string, so the compiler copies its value into any assembly that references it, and changing a
 * value means rebuilding those assemblies too. No two constants here share the same string.
 */
namespace DradaDor.Api.Base
{
    /// <summary>
    /// Static, so it only serves as a container of constants and cannot be instantiated.
    /// </summary>
    public static class ApiRouteKindHelper
    {
        #region AddCard

        public const string AddCard = "add-card";

        #endregion AddCard

        #region Cards

        public const string GetCard = "get-card";

        /// <summary>
        /// The value uses "cards-list" while the member name says CardList, so take route strings
        /// only from these constants and never derive them from member names.
        /// </summary>
        public const string GetCardList = "get-cards-list";

        public const string GetBalanceDetails = "get-balance-details";

        /// <summary>
        /// Outlets ("outlets") sits in the Cards region and is distinct from GetOutlets
        /// ("get-outlets") in the Outlets region, so choose by value rather than by region.
        /// </summary>
        public const string Outlets = "outlets";

        public const string Digitalize = "digitalize";

        public const string Renew = "renew";

        public const string Remove = "remove";

        public const string Block = "block";

        public const string Unblock = "unblock";

        public const string PinReveal = "pin-reveal";

        public const string Pin = "pin";

        #endregion Cards

        #region Outlets

        public const string GetOutlets = "get-outlets";

        /// <summary>
        /// The value ends in the singular "suggestion" although the member name is plural.
        /// </summary>
        public const string GetOutletsWithSuggestions = "get-outlets-with-suggestion";

        public const string OutletLoops = "outlet-loops";

        #endregion Outlets

        #region Categories

        public const string Categories = "categories";

        #endregion Categories

        #region Users

        public const string CreateAccount = "create-account";

        /// <summary>
        /// The member is named Revocaton while its value is "revocation", so refer to it by the
        /// member name exactly as written.
        /// </summary>
        public const string Revocaton = "revocation";

        #endregion Users

        #region Product

        public const string Products = "products";

        #endregion Product

        #region Transactions

        public const string Operations = "operations";

        #endregion Transactions

        #region Profile

        public const string Profile = "profile";

        public const string EditProfile = "edit-profile";

        /// <summary>
        /// The word order differs from the member name: the value is
        /// "get-edit-profile-configuration".
        /// </summary>
        public const string GetProfileEditionConfiguration = "get-edit-profile-configuration";

        public const string RequestIdentityVerification = "request-identity-verification";

        public const string VerifyIdentity = "verify-identity";

        public const string MerchantAuthorise = "merchant-authorise";

        public const string AvailableOptIns = "available-optins";

        public const string OptIns = "optins";

        public const string RemoveAccount = "remove-account";

        public const string ChangePassword = "change-password";

        public const string Configuration = "configuration";

        public const string Complementaries = "complementaries";

        public const string ChangePhoneNumber = "change-phone-number";

        public const string ChangeEmail = "change-email";

        public const string RequestChangeEmail = "request-change-email";

        public const string RequestChangePhoneNumber = "request-change-phone-number";

        public const string RequestAssociationVerification = "request-association-verification";

        public const string VerifyAssociation = "verify-association";

        public const string UnlockTheApp = "unlock-the-app";

        public const string RequestPasswordReset = "request-password-reset";

        public const string RequestEmailVerification = "request-email-verification";

        public const string VerifyEmail = "verify-email";

        #endregion Profile

        /// <summary>
        /// Sits outside every region, and its value "outlet-services" does not repeat the member
        /// name.
        /// </summary>
        public const string OutletServiceFiltering = "outlet-services";

        #region Contact

        public const string ContactReasons = "contact-reasons";

        public const string ContactUs = "contact-us";

        #endregion Contact

        #region Sca

        public const string Authorize = "authorize";

        public const string Challenge = "challenge";

        public const string AddDevice = "add-device";

        #endregion Sca

        public const string ResetPassword = "reset-password";

        public const string Layout = "layout";

        public const string Banners = "banners";

        public const string Communications = "communications";
    }
}
