/*
 * Turns a ServiceErrorKind into what a screen needs to show a failed service call: a localized
 * message, a retry button label, a map action, an event name and a per-screen page name. Each
 * method is a plain switch with no shared state, so they can be called in any order.
 * ToEventPageType first picks a screen by its navigation key and then hands off to one private
 * per-screen mapper, which picks a name by error kind. Only ServiceNotAvailable,
 * NetworkNotAvailable and Timeout produce names in the event and page mappers; other kinds fall
 * through to string.Empty or null.
 */
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Localization;
using DradaDor.Models.Enums.Affiliates;

namespace DradaDor.Core.Helpers
{
    public static class ServiceErrorKindExtensions
    {
        /// <summary>
        /// Returns the localized empty-state text for the kind. ClearSession shares the
        /// service-not-available text, and InvalidPS reuses the card PIN change error text. Any
        /// other kind yields string.Empty, not null.
        /// </summary>
        public static string ToMessage(this ServiceErrorKind serviceErrorKind)
        {
            switch (serviceErrorKind)
            {
                case ServiceErrorKind.ServiceNotAvailable:
                    return Strings.EmptyState_ServiceNotAwailable;
                case ServiceErrorKind.NetworkNotAvailable:
                    return Strings.EmptyState_NetworkNotAwailable;
                case ServiceErrorKind.Timeout:
                    return Strings.EmptyState_Timeout;
                case ServiceErrorKind.InvalidPS:
                    return Strings.Change_Card_PIN_Error_Message;
                case ServiceErrorKind.ClearSession:
                    return Strings.EmptyState_ServiceNotAwailable;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Only NetworkNotAvailable, ServiceNotAvailable and Timeout map to a location exception
        /// action. Every other kind, including InvalidPS and ClearSession, falls back to
        /// ShowAffiliatesList.
        /// </summary>
        public static MapAction ToMapActionType(this ServiceErrorKind serviceErrorKind)
        {
            switch (serviceErrorKind)
            {
                case ServiceErrorKind.NetworkNotAvailable:
                    return MapAction.LocationNetworkException;
                case ServiceErrorKind.ServiceNotAvailable:
                    return MapAction.LocationUnavailableException;
                case ServiceErrorKind.Timeout:
                    return MapAction.LocationTimeoutException;

                default:
                    return MapAction.ShowAffiliatesList;
            }
        }

        /// <summary>
        /// Produces a fixed retry event name per kind; for example, Timeout gives "TimeoutRetry".
        /// Other kinds give string.Empty, unlike the page mappers below, which give null.
        /// </summary>
        public static string ToEventName(this ServiceErrorKind serviceErrorKind)
        {
            switch (serviceErrorKind)
            {
                case ServiceErrorKind.NetworkNotAvailable:
                    return "NoNetworkRetry";
                case ServiceErrorKind.ServiceNotAvailable:
                    return "NoServiceRetry";
                case ServiceErrorKind.Timeout:
                    return "TimeoutRetry";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Dispatches on the navigation key first: the key picks the screen mapper and the kind
        /// then picks the name, so ("CardDetails", Timeout) gives "CardDetailsTimeoutError". Keys
        /// are matched with case-sensitive string equality. An unknown key returns null, and a
        /// known key with an unmapped kind also ends in null from the helper.
        /// </summary>
        public static string ToEventPageType(this ServiceErrorKind serviceErrorKind, string navigationKey)
        {
            switch (navigationKey)
            {
                case "TransactionList":
                    return ToTransactionServiceErrorPage(serviceErrorKind);
                case "CardsList":
                    return ToCardsListServiceErrorPage(serviceErrorKind);
                // HomeCardDetail and CardDetails share the card detail mapper, so both screens
                // report the same page name for the same error.
                case "HomeCardDetail":
                case "CardDetails":
                    return ToCardDetailServiceErrorPage(serviceErrorKind);
                case "BalanceDetails":
                    return ToBalanceDetailServiceErrorPage(serviceErrorKind);
                case "AffiliatesSearch":
                    return ToAffiliatesSearchServiceErrorPage(serviceErrorKind);
                // The key differs from the name prefix here: SelectProductModal yields the
                // AddCardProductModal names.
                case "SelectProductModal":
                    return ToAddCardProductModalServiceErrorPage(serviceErrorKind);
                case "UserProfile":
                    return ToUserProfileServiceErrorPage(serviceErrorKind);
                case "HomePage":
                    return ToHomePageServiceErrorPage(serviceErrorKind);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Each private mapper below has the same shape: three kinds map to a screen-specific
        /// ServiceError, NetworkError or TimeoutError name, and every other kind maps to null. They
        /// are declared as extension methods but are called as plain static methods from
        /// ToEventPageType.
        /// </summary>
        private static string ToHomePageServiceErrorPage(this ServiceErrorKind serviceErrorKind)
        {
            switch (serviceErrorKind)
            {
                case ServiceErrorKind.ServiceNotAvailable:
                    return "HomeServiceError";
                case ServiceErrorKind.NetworkNotAvailable:
                    return "HomeNetworkError";
                case ServiceErrorKind.Timeout:
                    return "HomeTimeoutError";
                default:
                    return null;
            }
        }

        private static string ToTransactionServiceErrorPage(this ServiceErrorKind serviceErrorKind)
        {
            switch (serviceErrorKind)
            {
                case ServiceErrorKind.ServiceNotAvailable:
                    return "TransactionListServiceError";
                case ServiceErrorKind.NetworkNotAvailable:
                    return "TransactionListNetworkError";
                case ServiceErrorKind.Timeout:
                    return "TransactionListTimeoutError";
                default:
                    return null;
            }
        }

        private static string ToCardsListServiceErrorPage(this ServiceErrorKind serviceErrorKind)
        {
            switch (serviceErrorKind)
            {
                case ServiceErrorKind.ServiceNotAvailable:
                    // These names use the CardList prefix even though the navigation key that
                    // selects this mapper is CardsList.
                    return "CardListServiceError";
                case ServiceErrorKind.NetworkNotAvailable:
                    return "CardListNetworkError";
                case ServiceErrorKind.Timeout:
                    return "CardListTimeoutError";
                default:
                    return null;
            }
        }

        private static string ToCardDetailServiceErrorPage(this ServiceErrorKind serviceErrorKind)
        {
            switch (serviceErrorKind)
            {
                case ServiceErrorKind.ServiceNotAvailable:
                    return "CardDetailsServiceError";
                case ServiceErrorKind.NetworkNotAvailable:
                    return "CardDetailsNetworkError";
                case ServiceErrorKind.Timeout:
                    return "CardDetailsTimeoutError";
                default:
                    return null;
            }
        }

        private static string ToBalanceDetailServiceErrorPage(this ServiceErrorKind serviceErrorKind)
        {
            switch (serviceErrorKind)
            {
                case ServiceErrorKind.ServiceNotAvailable:
                    return "BalanceDetailsServiceError";
                case ServiceErrorKind.NetworkNotAvailable:
                    return "BalanceDetailsNetworkError";
                case ServiceErrorKind.Timeout:
                    return "BalanceDetailsTimeoutError";
                default:
                    return null;
            }
        }

        private static string ToAffiliatesSearchServiceErrorPage(this ServiceErrorKind serviceErrorKind)
        {
            switch (serviceErrorKind)
            {
                case ServiceErrorKind.ServiceNotAvailable:
                    return "AffiliatesSearchServiceError";
                case ServiceErrorKind.NetworkNotAvailable:
                    return "AffiliatesSearchNetworkError";
                case ServiceErrorKind.Timeout:
                    return "AffiliatesSearchTimeoutError";
                default:
                    return null;
            }
        }

        private static string ToAddCardProductModalServiceErrorPage(this ServiceErrorKind serviceErrorKind)
        {
            switch (serviceErrorKind)
            {
                case ServiceErrorKind.ServiceNotAvailable:
                    return "AddCardProductModalServiceError";
                case ServiceErrorKind.NetworkNotAvailable:
                    return "AddCardProductModalNetworkError";
                case ServiceErrorKind.Timeout:
                    return "AddCardProductModalTimeoutError";
                default:
                    return null;
            }
        }

        private static string ToUserProfileServiceErrorPage(this ServiceErrorKind serviceErrorKind)
        {
            switch (serviceErrorKind)
            {
                case ServiceErrorKind.ServiceNotAvailable:
                    return "UserProfileServiceError";
                case ServiceErrorKind.NetworkNotAvailable:
                    return "UserProfileNetworkError";
                case ServiceErrorKind.Timeout:
                    return "UserProfileTimeoutError";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Every kind that ToMessage gives text to also gets the shared retry label, including
        /// InvalidPS and ClearSession, which have no event or page names. Unlisted kinds get
        /// string.Empty.
        /// </summary>
        public static string ToServiceErrorButtonMessage(this ServiceErrorKind serviceErrorKind)
        {
            switch (serviceErrorKind)
            {
                case ServiceErrorKind.ServiceNotAvailable:
                case ServiceErrorKind.NetworkNotAvailable:
                case ServiceErrorKind.Timeout:
                case ServiceErrorKind.InvalidPS:
                case ServiceErrorKind.ClearSession:
                    return Strings.Common_Button_Retry;
                default:
                    return string.Empty;
            }
        }
    }
}
