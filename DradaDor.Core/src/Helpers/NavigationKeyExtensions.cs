/*
 * Translates a step-type key into the page name used for events. Card steps map to AddCard names,
 * most account steps gain a CreateAccount prefix, several keys pass through unchanged, and
 * unrecognised keys yield null.
 */
namespace DradaDor.Core.Helpers
{
    public static class NavigationKeyExtensions
    {
        #region Methods

        /// <summary>
        /// A null stepType matches no case and falls to the default, so the method returns null
        /// instead of throwing; callers must handle null.
        /// </summary>
        public static string ToEventPage(this string stepType)
        {
            switch (stepType)
            {
                case "SelectProductType":
                    return "AddCardProductSelection";
                case "SelectProductModal":
                    return "AddCardProductModal";
                case "CardNumber":
                    return "AddCardCardNumber";
                case "VerificationNumber":
                    return "AddCardCardVerificationNumber";
                // This key already carries the CreateAccount prefix and maps to itself, unlike
                // LastName through IdNumber, which gain it.
                case "CreateAccountFirstName":
                    return "CreateAccountFirstName";
                case "LastName":
                    return "CreateAccountLastName";
                case "BirthDate":
                    return "CreateAccountBirthDate";
                case "Email":
                    return "CreateAccountEmail";
                case "Password":
                    return "CreateAccountPassword";
                case "TermsAndConditions":
                    return "CreateAccountTermsAndConditions";
                case "CheckYourEmail":
                    return "CreateAccountCheckYourEmail";
                case "PhoneNumber":
                    return "CreateAccountPhoneNumber";
                case "IdNumber":
                    return "CreateAccountIdNumber";
                // From here on, each key maps to an identical page name.
                case "AffiliatesSearch":
                    return "AffiliatesSearch";
                case "CreateAccountOptIns":
                    return "CreateAccountOptIns";
                case "CreateAccountHomeAddress":
                    return "CreateAccountHomeAddress";
                case "VirtualCardOnTheWay":
                    return "VirtualCardOnTheWay";
                case "AddVirtualCardSuccess":
                    return "AddVirtualCardSuccess";
                case "OneTimePassword":
                    return "OneTimePassword";
                default:
                    return null;
            }
        }

        #endregion
    }
}
